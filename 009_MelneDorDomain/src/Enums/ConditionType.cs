/*
 * Condition kinds: None = 0, or Currency, which has the value 1000.
 */
namespace MelneDor.Domain.Enums
{
    public enum ConditionType
    {
        None = 0,
        Currency = 1000
    }
}
