/*
 * Holds one webhook payment record: transaction and customer details, bank and payer, amounts and
 * fees, paid date and references. Status starts as Pending, and the processing dates start at
 * Consts.MIN_DATE.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class WebhookOperation : LongBaseModel
    {
        public DateTime RequestDate { get; set; } = DateTime.Now;
        public DateTime ProcessStartDate { get; set; } = Consts.MIN_DATE;
        public DateTime ProcessEndDate { get; set; } = Consts.MIN_DATE;
        public WebhookStatus Status { get; set; } = WebhookStatus.Pending;
        public string StatusText { get; set; } = string.Empty;
        public string TnxId { get; set; } = string.Empty;
        public string CustomerCode { get; set; } = string.Empty;
        public string CustomerSyncCode { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string CustomerPhone { get; set; } = string.Empty;
        public string Bank { get; set; } = string.Empty;
        public string BankName { get; set; } = string.Empty;
        public string PaidBy { get; set; } = string.Empty;
        /// <summary>
        /// Currency here is a plain string, not a Currency model, so the rounding helpers of
        /// Currency are not tied to these amounts.
        /// </summary>
        public string Currency { get; set; } = string.Empty;
        /// <summary>
        /// TotalAmount, TranAmount and the two fees are stored as given; nothing here links them to
        /// each other.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal TranAmount { get; set; }
        public decimal SupplierFee { get; set; }
        public DateTime PaidDate { get; set; }
        public string CheckoutRef { get; set; } = string.Empty;
        public string BankRef { get; set; } = string.Empty;
        public string CustomerName { get; set; } = string.Empty;
        public decimal CustomerFee { get; set; }
    }
}
