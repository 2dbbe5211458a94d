/*
 * Default main status, running from Pending = 1 to Fail = 4.
 */
namespace MelneDor.Domain.Enums
{
    public enum DefaultMainStatus
    {
        Pending = 1,
        Processing = 2,
        Success = 3,
        Fail = 4
    }
}
