/*
 * Holds one summary line for a session and currency: a transaction name under a numbered group,
 * with its count and amount.
 */
namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionSummaryReportLineModel
    {
        public int CounterSessionId { get; set; }
        public int CurrencyId { get; set; }
        public int Group { get; set; }
        public string GroupName { get; set; }
        public string TranName { get; set; }
        public int Tran { get; set; }
        public decimal Amount { get; set; }
        public string AmountString { get; set; }
    }
}
