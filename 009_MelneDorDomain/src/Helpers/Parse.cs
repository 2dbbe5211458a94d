using System;
using System.Globalization;

namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// Lenient conversions for values read from controls and request data: null or text that does
    /// not parse gives the type's zero (false, MIN_DATE for dates). The number and boolean readings
    /// are Zentalia.Domain's Parse.
    /// </summary>
    public static class Parse
    {
        public static int ToInt(object value) => Zentalia.Domain.Helpers.Parse.ToInt(value);

        public static int ToInt32(object value) => ToInt(value);

        public static long ToLong(object value)
        {
            if (value is long l) return l;
            return long.TryParse(value?.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : 0L;
        }

        public static decimal ToDecimal(object value) => Zentalia.Domain.Helpers.Parse.ToDecimal(value);

        public static double ToDouble(object value) => Zentalia.Domain.Helpers.Parse.ToDouble(value);

        public static bool ToBoolean(object value) => Zentalia.Domain.Helpers.Parse.ToBoolean(value);

        /// <summary>
        /// Reads the given format (RequestDataDateTimeFormat when none is given) first, then any
        /// form the current culture accepts.
        /// </summary>
        public static DateTime ToDateTime(object value, string format = null)
        {
            if (value is DateTime dt) return dt;
            var text = value?.ToString();
            if (DateTime.TryParseExact(text, string.IsNullOrEmpty(format) ? Formats.RequestDataDateTimeFormat : format, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
                return result;
            return Consts.MIN_DATE;
        }

        /// <summary>
        /// Rounds to a multiple of unit (100: 1234.5 gives 1200); roundUp takes the next multiple
        /// instead (1201 gives 1300).
        /// </summary>
        public static decimal RoundIntegralPart(decimal value, int unit, bool roundUp = false)
        {
            if (unit <= 0) return value;
            var units = value / unit;
            return (roundUp ? Math.Ceiling(units) : Math.Round(units, MidpointRounding.AwayFromZero)) * unit;
        }
    }
}
