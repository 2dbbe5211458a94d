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

    public enum AccountOperationType:int{
        Tariff =1 ,
        Bond =2 ,
        AdjustConsumption =3 ,
        AdjustAmount =4 ,
        TransactionEntry =5,
        MiscInvoice=6,
        MiscReceipt=7}

    /// <summary>
    /// Audit trail source
    /// </summary>
    public enum AuditTrailSource
    {
        Billing = 0,
        BillGateWay = 1
    }
}
