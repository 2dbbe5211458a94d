/*
 * Holds one externally supplied receipt line, grouped by BulkRefId. Consumer, cashier, counter and
 * payment method come as strings. Status, StatusDate and Result record its processing, and
 * ReceiptId points to a Receipt.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class ReceiptExternal : LongBaseModel
    {
        public long BulkRefId { get; set; }

        public decimal Amount { get; set; }

        public string ConsumerCode { get; set; } = "";

        public string ConsumerName { get; set; } = "";

        public string Cashier { get; set; } = "";

        public string Counter { get; set; } = "";

        public string RefNo { get; set; } = "";

        public string AltRefNo { get; set; } = "";

        public string PaymentMethod { get; set; } = "";

        /// <summary>
        /// TransDate, EntryDate and StatusDate have no default, unlike the string fields, which
        /// start empty.
        /// </summary>
        public DateTime TransDate { get; set; }

        public string Note { get; set; } = "";

        public string Result { get; set; } = "";

        public string ExtraData { get; set; } = "";

        public DateTime EntryDate { get; set; }

        public BulkOperationLineStatus Status { get; set; }

        public DateTime StatusDate { get; set; }

        public long ReceiptId { get; set; }
    }
}
