/*
 * Meter states; values 4 and 6 to 8 are unused, and Unknown is 9.
 */
namespace MelneDor.Domain.Enums
{
    public enum MeterStatus
    {
        Available = 1,
        Inused = 2,
        Unavailable = 3,
        Broken = 5,
        Unknown = 9,
    }
}
