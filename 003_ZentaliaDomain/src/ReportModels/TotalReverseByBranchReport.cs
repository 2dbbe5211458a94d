/*
 * Builds a reversal report across branches from a shared header, a body with branch, date range,
 * formats and a reversal figure, and a list of reversal rows keyed by branch and counter session.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.ReportModels
{
    public class TotalReverseByBranchReport
    {
        public ReportHeader ReportHeader { get; set; }
        public TotalReverseByBranchReportBody TotalReverseByBranchReportBody { get; set; }
        public List<TotalReverseByBranchReportDetail> TotalReverseByBranchReportDetail { get; set; }
    }

    public class TotalReverseByBranchReportBody
    {
        public string Branch { get; set; }
        /// <summary>
        /// TotalReverse is an int while each row's Amount is a decimal, so it cannot carry a
        /// fractional sum.
        /// </summary>
        public int TotalReverse { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string DecimalFormat { get; set; }
        public string DateTimeFormat { get; set; }
    }

    public class TotalReverseByBranchReportDetail
    {
        public int BranchId { get; set; }
        public string Branch { get; set; }
        public int CounterSessionId { get; set; }
        public string Counter { get; set; }
        public DateTime ReverseDate { get; set; }
        public string ReceiptNo { get; set; }
        public string ReverseNo { get; set; }
        public string Consumer { get; set; }
        public string Note { get; set; }
        public string RefNo { get; set; }
        public string ReverseBy { get; set; }
        public decimal Amount { get; set; }
        public string CurrencyCode { get; set; }
        public int CurrencyId { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Each row holds its currency id, code, name and format together, so rows in different
        /// currencies can sit in one list.
        /// </summary>
        public string CurrencyFormat { get; set; }
    }
}
