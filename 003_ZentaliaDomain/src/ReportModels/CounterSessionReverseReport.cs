/*
 * Assembles a reversal report from a shared header, a counter session body and a list of reversal
 * rows, each with date, numbers, consumer, note, reference, reverser, amount and currency code.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionReverseReport
    {
        public ReportHeader ReportHeader { get; set; }
        public CounterSessionReportBody CounterSessionReportBody { get; set; }
        /// <summary>
        /// The list has no initializer, so it stays null until assigned.
        /// </summary>
        public List<CounterSessionReverseReportDetail> CounterSessionReverseReportDetail { get; set; }
    }

    public class CounterSessionReverseReportDetail
    {
        public DateTime ReverseDate { get; set; }
        public string ReceiptNo { get; set; }
        public string ReverseNo { get; set; }
        public string Consumer { get; set; }
        public string Note { get; set; }
        public string RefNo { get; set; }
        public string ReverseBy { get; set; }
        public decimal Amount { get; set; }
        public string CurrencyCode { get; set; }
    }
}
