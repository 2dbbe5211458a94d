/*
 * Billing enums covering account natures, the operations that post to an account, and where an
 * audit trail entry came from. A second namespace block in the same file adds currencies, the
 * grouping modes of the inter-company payment summary, and the two miscellaneous income
 * categories.
 */
namespace Zentalia.Domain.Enums
{
    public enum AccountNature : int
    {
        Asset = 1,
        Liability = 2,
        Equity = 3,
        Income = 4,
        Expense = 5
    }

    /// <summary>
    /// Every member has an explicit number, so stored values stay the same even if members are
    /// reordered or inserted.
    /// </summary>
    public enum AccountOperationType:int{
        Tariff =1 ,
        Bond =2 ,
        AdjustConsumption =3 ,
        AdjustAmount =4 ,
        TransactionEntry =5,
        MiscInvoice=6,
        MiscReceipt=7,
        Charge = 8,
        Revenue = 9,
        AdjustTransaction = 10,
        WithDrawLoan = 11,
        BalanceForward = 12,
        DeductBalance = 13,
    }

    /// <summary>
    /// Audit trail source
    /// </summary>
    public enum AuditTrailSource
    {
        /// <summary>
        /// This enum starts at 0, unlike the others here, so an unset or default AuditTrailSource
        /// reads as Billing.
        /// </summary>
        Billing = 0,
        BillGateWay = 1,
        FromOnline = 2,
        Meter = 3,
        None = 4,
        Unknow = 5,
        Query = 6,
    }
}

namespace Zentalia.Domain.Enums
{
    /// <summary>
    /// The currencies by their ids: 1 is the dollar and 2 the riel.
    /// </summary>
    public enum CurrencyType
    {
        USD = 1,
        KHR = 2,
    }

    /// <summary>
    /// How the inter-company payment summary groups its rows.
    /// </summary>
    public enum InterCompanyPaymentSumaryType
    {
        BranchGroup = 1,
        CounterGroup = 2,
        PaymentTypeGroup = 3,
    }

    /// <summary>
    /// The two kinds of miscellaneous income a company keeps default accounts for.
    /// </summary>
    public enum MiscIncomeTaxBillCategories
    {
        MiscIncome = 1,
        TaxBill = 2,
    }
}
