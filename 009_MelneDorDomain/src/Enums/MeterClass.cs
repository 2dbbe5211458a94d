/*
 * Meter class filter; Any = 0 is the default and matches either class.
 */
namespace MelneDor.Domain.Enums
{
    public enum MeterClass
    {
        Any = 0,
        kWh = 1,
        kVar = 2
    }
}
