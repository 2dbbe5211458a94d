/*
 * Holds an invoice header on the long-keyed Ext base. It links the invoice to service, ticket,
 * request, user, branch, consumer, installation and currency ids, and it keeps the status, type,
 * last receipt data, a parent invoice id and the detail lines.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Invoice : ExtLongActiveBaseModel
    {
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime DueDate { get; set; }
        public string Title { get; set; }
        public int ServiceId { get; set; }
        public int TicketId { get; set; }
        public int RequestId { get; set; }
        public int UserId { get; set; }
        public int BranchId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int CurrencyId { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public InvoiceStatus InvoiceStatus { get; set; }
        public InvoiceType InvoiceType { get; set; }
        public int PrintingPosition { get; set; }
        public long LastReceiptId { get; set; }
        public DateTime LastReceiptDate { get; set; }
        public long ParentId { get; set; }
        public List<InvoiceDetail> InvoiceDetails { get; set; }
        /// <summary>
        /// Computed rather than stored: TotalAmount 100 and PaidAmount 40 give 60, and the result
        /// is negative when more than the total has been paid.
        /// </summary>
        public decimal PayableAmount => TotalAmount - PaidAmount;
    }
}
