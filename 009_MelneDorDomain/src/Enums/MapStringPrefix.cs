/*
 * Prefixes for mapped strings; Search is 0, the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum MapStringPrefix
    {
        Search = 0, Date = 1, DateTime = 2, Int = 3, Long = 4, Decimal = 5, Boolean = 6, Time = 7
    }
}
