/*
 * Converts loosely typed values to numbers, dates and booleans without throwing. A value already
 * of the target type is returned unboxed. Anything else goes through its ToString and TryParse in
 * the current culture. Null or failed parsing gives the type's zero value, DateTime.MinValue or
 * false. The string extensions forward to these methods.
 */
using System;
using System.Globalization;

namespace Zentalia.Domain.Helpers
{
    /// <summary>
    /// Lenient number parsing: null or text that does not parse gives zero. The string
    /// extensions do the same for a value read as text.
    /// </summary>
    public static class Parse
    {
        public static decimal ToDecimal(object value)
        {
            if (value == null) return 0m;
            if (value is decimal d) return d;
            // NumberStyles.Any accepts group separators, a currency symbol and parentheses, so
            // under en-US "$1,234.50" gives 1234.50 and "(5)" gives -5. A boxed int also comes
            // through its text.
            return decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : 0m;
        }

        public static int ToInt(object value)
        {
            if (value == null) return 0;
            if (value is int i) return i;
            // An integral parse with a decimal point accepts only zero fractional digits: "12.0"
            // gives 12, while "12.5" and values past int's range give 0.
            return int.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : 0;
        }

        public static long ToLong(object value)
        {
            if (value == null) return 0L;
            if (value is long l) return l;
            return long.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : 0L;
        }

        public static double ToDouble(object value)
        {
            if (value == null) return 0d;
            if (value is double d) return d;
            return double.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : 0d;
        }

        /// <summary>
        /// The value in the given .NET format; null gives an empty text.
        /// </summary>
        public static string ToString(object value, string format)
        {
            if (value == null) return string.Empty;
            // A value that is not IFormattable ignores the format and uses its plain ToString.
            return value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : value.ToString();
        }

        public static DateTime ToDateTime(object value)
        {
            if (value == null) return DateTime.MinValue;
            if (value is DateTime d) return d;
            return DateTime.TryParse(value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out var result) ? result : DateTime.MinValue;
        }

        public static bool ToBoolean(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            // Only "true" or "false" text parses (any case, surrounding spaces allowed), so "1" or
            // "yes" gives false.
            return bool.TryParse(value.ToString(), out var result) && result;
        }
    }

    public static class ParseExtension
    {
        public static decimal ToDecimal(this string value) => Parse.ToDecimal(value);

        public static int ToInt(this string value) => Parse.ToInt(value);

        public static bool ToBoolean(this string value) => Parse.ToBoolean(value);

        public static double ToDouble(this string value) => Parse.ToDouble(value);

        public static DateTime ToDateTime(this string value) => Parse.ToDateTime(value);

        public static bool IsNumeric(this string value) => Validator.IsNumeric(value);
    }
}
