/*
 * When a transition warning applies, numbered 1 to 3.
 */
namespace MelneDor.Domain.Enums
{
    public enum StatusTransitionWarningSetupType
    {
        WhenActionTo = 1,
        WhenActionFrom = 2,
        DataInfomationBeforeTransitionCustomForm = 3,
    }
}
