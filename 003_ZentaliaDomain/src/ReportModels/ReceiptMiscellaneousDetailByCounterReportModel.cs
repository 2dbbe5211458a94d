/*
 * Holds one miscellaneous income line for a counter report: branch and company, payment method,
 * transaction number, type, account item, description, entry time and amount. Unlike the receipt
 * detail model it has no JSON attributes, so Newtonsoft would use the C# property names.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class ReceiptMiscellaneousDetailByCounterReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string PaymentMethodCode { get; set; }
        public string PaymentMethod { get; set; }
        public string TransNo { get; set; }
        public int CounterId { get; set; }
        public string Type { get; set; }
        public string AccountItem { get; set; }
        public string  Description { get; set; }
        public DateTime EntryDate { get; set; }
        public decimal Amount { get; set; }
        public string AmountString { get; set; }
        public int CurrencyId { get; set; }
    }
}
