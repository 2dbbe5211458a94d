/*
 * Requests notifications using ids for branch, billing, credit control and receipts, a
 * NotificationInquiryType, and optional lists of billing and invoice ids.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class NotificationInquiry
    {
        public int BranchId { get; set; }
        public int BillingId { get; set; }
        public int CreditControlId { get; set; }
        public long ReceiptId { get; set; }
        public long ReceiptBulkRefId { get; set; }
        public NotificationInquiryType Type { get; set; }

        public string CreatedBy { get; set; }
        /// <summary>
        /// Both lists are null unless assigned.
        /// </summary>
        public List<int>BillingIds{ get; set; }
        public List<long>InvoiceIds{ get; set; }
    }
}
