/*
 * Kinds of request status transition log entries, numbered 1 to 5.
 */
namespace MelneDor.Domain.Enums
{
    public enum RequestStatusTransitionLogType
    {
        Process = 1,
        Undo = 2,
        Rejected = 3,
        Finish = 4,
        Fail = 5
    }
}
