/*
 * Builds a counter session report from a shared header, a body with filters and totals, and a list
 * of per-session detail rows. The body carries branch, status, currency, a date range and format
 * strings. Each row carries counter, user, open and close times, cash float, actual and expected
 * totals, receipt and reverse counts and the reversed total.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.ReportModels
{
    public class TotalCounterSessionReport
    {
        public ReportHeader ReportHeader { get; set; }
        public TotalCounterSessionReportBody TotalCounterSessionReportBody { get; set; }
        public List<TotalCounterSessionReportDetail> TotalCounterSessionReportDetail { get; set; }
    }

    public class TotalCounterSessionReportBody
    {
        public string Branch { get; set; }
        public string Status { get; set; }
        public decimal TotalAmount { get; set; }
        public string Currency { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string DecimalFormat { get; set; }
        public string DateTimeFormat { get; set; }
        public DateTime BlankDate { get; set; }
    }

    public class TotalCounterSessionReportDetail
    {
        public int Id { get; set; }
        public string Counter { get; set; }
        public string UserName { get; set; }
        public DateTime OpenDate { get; set; }
        public DateTime CloseDate { get; set; }
        public decimal CashFloat { get; set; }
        public decimal TotalActual { get; set; }
        public decimal TotalExpected { get; set; }
        public string Branch { get; set; }
        public string Currency { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>
        /// Each row carries its own CurrencyFormat, separate from the body's DecimalFormat, so rows
        /// in different currencies can be formatted differently.
        /// </summary>
        public string CurrencyFormat { get; set; }
        public string CurrencyCode { get; set; }
        public int ReceiptCount { get; set; }
        public int ReverseCount { get; set; }
        public decimal TotalReverse { get; set; }
    }
}
