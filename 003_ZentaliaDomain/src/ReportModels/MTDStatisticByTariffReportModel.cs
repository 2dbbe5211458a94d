/*
 * Holds one statistics row for a company, branch, currency and account item, with active and
 * reactive amounts, consumption and text forms of the amounts. Unlike the connection-type and
 * customer-type rows, it has no bill or installation counts.
 */
namespace Zentalia.Domain.ReportModels
{
    public class MTDStatisticByTariffReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }
        public int AccountItemId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string AccountItemCode { get; set; }
        public string AccountItem { get; set; }
        /// <summary>
        /// Unset decimals read as zero, so an account item with no figures looks the same as one
        /// with real zero totals.
        /// </summary>
        public decimal AmountActive { get; set; }
        public decimal AmountReactive { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal ConsumptionActive { get; set; }
        public decimal ConsumptionReactive { get; set; }
        public string AmountActiveString { get; set; }
        public string AmountReactiveString { get; set; }
        public string TotalAmountString { get; set; }
    }
}
