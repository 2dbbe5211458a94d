/*
 * Holds one consumer-level row of a debt report as plain settable properties, with dates kept as
 * text and money kept as decimals.
 */
namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtConsumerDetailReportModel
    {
        public string BranchCode { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BoxCode { get; set; }
        /// <summary>
        /// EntryDate and DueDate are strings, so any date formatting happens before these are
        /// assigned.
        /// </summary>
        public string EntryDate { get; set; }
        public string DueDate { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public decimal Outstanding { get; set; }
    }
}
