/*
 * Logical operator joining conditions; an unset value of 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum ConditionalOperator
    {
        And = 100,
        Or = 200,
        NotSpecified = 201
    }
}
