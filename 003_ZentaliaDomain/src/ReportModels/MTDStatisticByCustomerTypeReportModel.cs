/*
 * Holds one statistics row for a company, branch, currency and customer type, with active and
 * reactive amounts and consumption, bill and installation counts, and text copies of the amounts.
 */
namespace Zentalia.Domain.ReportModels
{
    public class MTDStatisticByCustomerTypeReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }
        public int CustomerTypeId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public decimal AmountActive { get; set; }
        public decimal AmountReactive { get; set; }
        /// <summary>
        /// Nothing keeps TotalAmount equal to AmountActive plus AmountReactive, because each is its
        /// own settable value.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal ConsumptionActive { get; set; }
        public decimal ConsumptionReactive { get; set; }
        public int Bill { get; set; }
        public int Installation { get; set; }
        /// <summary>
        /// The three String properties are independent of their decimals. Changing AmountActive
        /// does not update AmountActiveString.
        /// </summary>
        public string AmountActiveString { get; set; }
        public string AmountReactiveString { get; set; }
        public string TotalAmountString { get; set; }
    }
}
