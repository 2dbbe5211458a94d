/*
 * Carries one row of cancelled collection totals for a counter within a branch and company, with a
 * count and an amount for receipts and for miscellaneous income. The class never fills the string
 * twin of each amount, so the producer must set both values and keep them matching.
 */
namespace Zentalia.Domain.ReportModels
{
    public class CancelCashCollectionTotalByCounterReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }

        public string CounterCode { get; set; }
        public string Counter { get; set; }

        public int CurrencyId { get; set; }

        public int Receipt { get; set; }
        public decimal ReceiptAmount { get; set; }
        public string ReceiptAmountString { get; set; }

        public int MisIncome { get; set; }
        public decimal MisIncomeAmount { get; set; }
        public string MisIncomeAmountString { get; set; }

        public decimal TotalAmount { get; set; }
        public string TotalAmountString { get; set; }
    }
}
