/*
 * Installation states with All = 0 for no filter; PendingUpdate is 7, though it is listed before 5
 * and 6.
 */
namespace MelneDor.Domain.Enums
{
    public enum InstallationStatus
    {
        All = 0,
        PendingActivate = 1,
        Active = 2,
        Suspended = 3,
        Closed = 4,
        PendingUpdate = 7,
        Disconnected = 5,
        Removed = 6
    }
}
