/*
 * Names 0 as False and 1 as True, so any other cast integer matches no member.
 */
namespace MelneDor.Helpers
{
    public enum BooleanEnum
    {
        False = 0,
        True = 1
    }
}
