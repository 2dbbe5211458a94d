/*
 * Rounding modes; None is 1, so an unset 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum RoundingModes
    {
        None = 1, RoundDown = 2, RoundNearest = 3, RoundUp = 4
    }
}
