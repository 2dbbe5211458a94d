/*
 * Comparison operators, numbered in groups: equality in the 10s, greater in the 100s, smaller in
 * the 200s, and contains at 300 and 400.
 */
namespace MelneDor.Domain.Enums
{
    public enum RelationalOperator
    {
        Equal = 10,
        NotEqual = 20,
        Bigger = 100,
        BiggerOrEqaul = 101,
        Smaller = 200,
        SmallerOrEqual = 201,
        Contain = 300,
        NotContain = 400,
    }
}
