/*
 * Main status outcome: processing, finished, rejected, or failed, numbered 1 to 4.
 */
namespace MelneDor.Domain.Enums
{
    public enum MainStatusType
    {
        Processing = 1,
        Finish = 2,
        Rejected = 3,
        Fail = 4
    }
}
