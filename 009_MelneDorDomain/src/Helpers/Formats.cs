namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// ShortDate and DecimalFormat come from Zentalia.Domain's Formats. Request data keeps dates as
    /// text in RequestDataDateTimeFormat, which Parse.ToDateTime reads back.
    /// </summary>
    public class Formats : Zentalia.Domain.Helpers.Formats
    {
        public static string RequestDataDateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        public static string LongDateTime = "dd/MM/yyyy hh:mm tt";
        public static string TimeFormat_NoSecond = "hh:mm tt";
        public static string N2 = "#,##0.##";
        public static string N4 = "#,##0.####";
        public static string N7 = "#,##0.#######";
    }
}
