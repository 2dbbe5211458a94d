/*
 * Misc income kind: Normal = 0 by default, or TaxBill = 1.
 */
namespace MelneDor.Domain.Enums
{
    public enum MiscIncomeType
    {
        Normal = 0,
        TaxBill = 1,
    }
}
