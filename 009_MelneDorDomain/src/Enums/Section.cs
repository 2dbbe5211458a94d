/*
 * Voltage section filter; All = 0 is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum Section
    {
        All = 0,
        LV = 1,
        MV = 2
    }
}
