/*
 * Defines three states numbered 1 to 3, so a default zero matches none of them.
 */
namespace Zentalia.Billing.Logics
{
    public enum ValidCurrentStauts
    {
        Normal = 1,
        CurrentDigit = 2,
        IsReNew = 3
    }
}
