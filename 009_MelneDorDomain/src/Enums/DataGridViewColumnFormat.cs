namespace MelneDor.Domain.Enums
{
    /// <summary>
    /// The value holds the decimal count, e.g. 22 means 2 places, fixed, and 40 means 4 places,
    /// auto.
    /// </summary>
    public enum DataGridViewColumnFormat
    {
        None = 0,
        N0 = 1,
        N2_Auto = 20,
        N2_Fixed = 22,
        N4_Auto = 40,
        N4_Fixed = 44,
    }
    /*
    (Standard Numeric Format Strings)
    "N2"	1,234.57
    "N1"	1,234.6
    "F2"	1234.57
    "F1"	1234.6
    "F0"	1235
    */
}
