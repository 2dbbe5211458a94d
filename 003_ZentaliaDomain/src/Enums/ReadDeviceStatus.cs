/*
 * Flags a read device as blocked or not; Unblock is the zero default.
 */
namespace Zentalia.Domain.Enums
{
    public enum ReadDeviceStatus
    {
        Unblock,
        Blocked
    }
}
