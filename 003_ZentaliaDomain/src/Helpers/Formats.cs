/*
 * Shared format strings for day-first short dates and grouped decimals of up to six places.
 */
namespace Zentalia.Domain.Helpers
{
    public class Formats
    {
        public static string ShortDate = "dd/MM/yyyy";
        public static string DecimalFormat = "#,##0.######";

    }
}
