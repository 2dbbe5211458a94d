/*
 * Carries one row of collection totals for a counter within a branch and company: receipt and
 * miscellaneous-income counts with their amounts, and a total amount. It has the same members as
 * the cancelled-collection row model, but it is a separate type, so neither can be passed where
 * the other is expected.
 */
namespace Zentalia.Domain.ReportModels
{
    public class CashCollectionTotalByCounterReportModel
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
