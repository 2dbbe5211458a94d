/*
 * A ledger-style row built either empty or from an Invoice, which is passed to LongBaseListModel's
 * constructor. It adds consumer, invoice and currency fields and an OpeningBalance column.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class TransactionEntryListModel : LongBaseListModel
    {
        public TransactionEntryListModel() : base() { }

        public TransactionEntryListModel(Invoice invoice) : base(invoice)
        {
        }
        public string ConsumerCode { get; set; }
        public string CustomerName { get; set; }
        public string InvoiceNo { get; set; }
        public string Title { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime DueDate { get; set; }
        public string Currency { get; set; }
        public string CreatedBy { get; set; }
        public InvoiceType InvoiceType { get; set; }
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// Stored next to TotalAmount; this class does not combine the two into a running balance.
        /// </summary>
        public decimal OpeningBalance { get; set; }
        public int CurrencyId { get; set; }
    }
}
