/*
 * Item states are coded 1 to 4, with Undo set apart at 99.
 */
namespace MelneDor.Components
{
    public enum ItemStatus
    {
        Complete = 1,
        Progress = 2,
        Reject = 3,
        Fail = 4,
        Undo = 99
    }
}
