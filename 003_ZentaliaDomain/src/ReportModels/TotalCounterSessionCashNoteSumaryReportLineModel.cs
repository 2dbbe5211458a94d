/*
 * Holds one line per counter session in a cash note summary: identifying ids, counter code and
 * name, a currency id, a total and 25 fixed decimal columns, CashNote1 to CashNote25.
 */
using System.Diagnostics.CodeAnalysis;

namespace Zentalia.Domain.ReportModels
{
    public class TotalCounterSessionCashNoteSumaryReportLineModel
    {
        public int BranchId { get; set; }
        public int CounterSessionId { get; set; }
        public int CounterId { get; set; }
        public string CounterCode { get; set; }
        public string Counter { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>
        /// TotalAmount is stored on its own, and nothing here sums the CashNote columns into it, so
        /// the two can disagree if they are set separately.
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// The columns are fixed at 25, so data with more than 25 entries has no place on this line
        /// unless properties are added.
        /// </summary>
        public decimal CashNote1 { get; set; }
        public decimal CashNote2 { get; set; }
        public decimal CashNote3 { get; set; }
        public decimal CashNote4 { get; set; }
        public decimal CashNote5 { get; set; }
        public decimal CashNote6 { get; set; }
        public decimal CashNote7 { get; set; }
        public decimal CashNote8 { get; set; }
        public decimal CashNote9 { get; set; }
        public decimal CashNote10 { get; set; }
        public decimal CashNote11 { get; set; }
        public decimal CashNote12 { get; set; }
        public decimal CashNote13 { get; set; }
        public decimal CashNote14 { get; set; }
        public decimal CashNote15 { get; set; }
        public decimal CashNote16 { get; set; }
        public decimal CashNote17 { get; set; }
        public decimal CashNote18 { get; set; }
        public decimal CashNote19 { get; set; }
        public decimal CashNote20 { get; set; }
        public decimal CashNote21 { get; set; }
        public decimal CashNote22 { get; set; }
        public decimal CashNote23 { get; set; }
        public decimal CashNote24 { get; set; }
        public decimal CashNote25 { get; set; }
    }
}
