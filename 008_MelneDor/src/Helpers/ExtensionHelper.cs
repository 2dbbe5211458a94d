namespace MelneDor.Helpers
{
    public static class ExtensionHelper
    {
        /// <summary>
        /// The format totals of the dynamic grids are written in.
        /// </summary>
        public const string DecimalFormat = "#,##0.00";

        /// <summary>
        /// The time without its fraction of a millisecond, to compare row dates that went through
        /// a store keeping less precision.
        /// </summary>
        public static System.DateTime ToDateTimeIgnoreMicroSecond(this System.DateTime value)
            => new System.DateTime(value.Ticks - value.Ticks % System.TimeSpan.TicksPerMillisecond, value.Kind);

        /// <summary>
        /// The values joined by commas, e.g. "1,2,3".
        /// </summary>
        public static string Join<T>(this System.Collections.Generic.IEnumerable<T> values, string separator = ",")
            => string.Join(separator, values ?? System.Linq.Enumerable.Empty<T>());
    }
}
