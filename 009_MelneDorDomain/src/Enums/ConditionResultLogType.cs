/*
 * Kind of condition result log; Undefined = 0 is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum ConditionResultLogType
    {
        Undefined = 0,
        StatusTransition = 1,
        DirectStatusTransition = 2
    }
}
