/*
 * Holds one statistics row for a company, branch and transformer, with amounts split into KHR and
 * USD instead of active and reactive, plus consumption, bill and installation counts.
 */
namespace Zentalia.Domain.ReportModels
{
    public class MTDStatisticByTransformerReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string Transformer { get; set; }
        public decimal AmountKHR { get; set; }
        public decimal AmountUSD { get; set; }
        /// <summary>
        /// TotalAmount is a separate field, and nothing here adds AmountKHR and AmountUSD into it.
        /// The class also has no CurrencyId.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal ConsumptionActive { get; set; }
        public decimal ConsumptionReactive { get; set; }
        public int Bill { get; set; }
        public int Installation { get; set; }
        public string AmountKHRString { get; set; }
        public string AmountUSDString { get; set; }
    }
}
