/*
 * Fields a mapping can point at, numbered 1 to 10; an unset value of 0 names no member.
 */
namespace MelneDor.Domain.Helpers
{
    public enum Mapping
    {
        RequestBy = 1,
        RequestDate = 2,
        RequestNote = 3,
        RequestNo = 4,
        RequestStatus = 5,
        RequestPriority = 6,
        ref_no = 7,
        IsFilled = 8,
        StatusTransitionId = 9,
        CanLock = 10
    }
}
