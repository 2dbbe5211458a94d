/*
 * Holds one statistics row for a company, branch, currency and connection type. It carries active
 * and reactive amounts and consumption, bill and installation counts, and text forms of the three
 * amounts.
 */
namespace Zentalia.Domain.ReportModels
{
    public class MTDStatisticByConnectionTypeReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }
        public int ConnectionTypeId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public decimal AmountActive { get; set; }
        public decimal AmountReactive { get; set; }
        /// <summary>
        /// TotalAmount is stored, not computed. With AmountActive at 70 and AmountReactive at 30,
        /// it reads 100 only if the producer writes 100.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal ConsumptionActive { get; set; }
        public decimal ConsumptionReactive { get; set; }
        public int Bill { get; set; }
        public int Installation { get; set; }
        /// <summary>
        /// There are no JsonProperty attributes, so serialization uses the property names under the
        /// serializer's own naming settings.
        /// </summary>
        public string AmountActiveString { get; set; }
        public string AmountReactiveString { get; set; }
        public string TotalAmountString { get; set; }
    }
}
