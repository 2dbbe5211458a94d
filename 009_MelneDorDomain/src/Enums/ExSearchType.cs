/*
 * Kind of data an extended search looks up; General = 0 is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum ExSearchType
    {
        General = 0,
        Lookup = 1,
        Meter = 2,
        Tariff = 3,
        CustomForm = 4
    }
}
