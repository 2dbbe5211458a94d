/*
 * How an action fires: manually, always, or under a defined condition.
 */
namespace MelneDor.Domain.Enums
{
    public enum ActionTriggerCondition
    {
        Manual = 0,
        Always = 1,
        DefinedCondition = 2,
    }
}
