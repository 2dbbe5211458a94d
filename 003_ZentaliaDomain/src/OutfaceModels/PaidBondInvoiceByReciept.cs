/*
 * Defines the bond invoice payment details looked up by receipt, the request for that lookup, and
 * a payment gateway progress record.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class PaidBondInvoiceByReciept
    {
        public long RequestId { get; set; }
        public string RequestNo { get; set; }
        public string InvoiceNo { get; set; }
        public string ReceiptNo { get; set; }
        public DateTime PayDate { get; set; }
        public long ReceiptId { get; set; }
        public decimal PaidAmount { get; set; }
        public PaymentSource PaymentSource { get; set; }
        public string Cashier { get; set; }
        public string Counter { get; set; }
        public string PaymentMethod { get; set; }
        public InvoiceStatus InvoiceStatus { get; set; }
        public decimal InvoiceTotal { get; set; }
    }

    /// <summary>
    /// Lookup input: a receipt id with its PaymentSource; the existing comment notes the queue flag
    /// default.
    /// </summary>
    public class InquiryBondInvoiceByReceipt
    {
        public long ReceiptId { get; set; }
        public PaymentSource PaymentSource { get; set; }
        public bool SubmitToCCQueue { get; set; } = true; // Default is True
    }
    
    /// <summary>
    /// Holds one gateway operation id with its PaymentGatewayStatus and a note.
    /// </summary>
    public class PGOperationProgressInfo
    {
        public long Id { get; set; }
        public PaymentGatewayStatus PaymentGatewayStatus { get; set; }
        public string Note { get; set; }
    }
}
