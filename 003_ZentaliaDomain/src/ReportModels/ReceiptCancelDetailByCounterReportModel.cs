/*
 * Holds one cancelled receipt for a counter report: branch and company, reference number,
 * consumer, type, note, who reversed it, entry time, and the amount with its string twin.
 * CounterId is a plain id, and no counter code or name is carried.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class ReceiptCancelDetailByCounterReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string RefNo { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public int CounterId { get; set; }
        public string Type { get; set; }
        public string Note { get; set; }
        public string ReverseBy { get; set; }
        public DateTime EntryDate { get; set; }
        public decimal Amount { get; set; }
        public string AmountString { get; set; }
        public int CurrencyId { get; set; }
    }
}
