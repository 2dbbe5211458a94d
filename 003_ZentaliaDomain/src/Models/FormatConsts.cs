/*
 * Shared date and number format strings. The number formats have positive, negative and zero
 * sections, so a zero prints as "" or "-".
 */
namespace Zentalia.Domain.Models
{
    public class FormatConsts
    {
        public static string ShortDate = "dd/MM/yyyy";
        public static string LongDate = "dd/MM/yyyy hh:mm:ss tt";
        public static string RateDecimal = "#,##0.####;-#,##0.####;#";
        public static string TotalDecimal = "#,##0.##;-#,##0.##;-";
        public static string FormatLatLong = "#,##0.######;-#,##0.######;#";
    }
}
