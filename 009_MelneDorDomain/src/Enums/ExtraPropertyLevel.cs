/*
 * Scope of an extra property, from Global = 0 to Source = 3.
 */
namespace MelneDor.Domain.Enums
{
    public enum ExtraPropertyLevel
    {
        Global = 0,
        Company = 1,
        Branch = 2,
        Source = 3
    }
}
