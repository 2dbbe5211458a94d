using System;

namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// Parse as extension methods on any value, e.g. cell.Value.ToInt(); Zentalia.Domain's
    /// ParseExtension serves string receivers.
    /// </summary>
    public static class ParseExtension
    {
        public static int ToInt(this object value) => Parse.ToInt(value);
        public static long ToLong(this object value) => Parse.ToLong(value);
        public static decimal ToDecimal(this object value) => Parse.ToDecimal(value);
        public static double ToDouble(this object value) => Parse.ToDouble(value);
        public static bool ToBoolean(this object value) => Parse.ToBoolean(value);
        public static DateTime ToDateTime(this object value) => Parse.ToDateTime(value);
    }
}
