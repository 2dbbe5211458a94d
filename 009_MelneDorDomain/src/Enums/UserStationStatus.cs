/*
 * User station state: Active = 0 by default, or Away.
 */
namespace MelneDor.Domain.Enums
{
    public enum UserStationStatus
    {
        Active = 0,
        Away = 1
    }
}
