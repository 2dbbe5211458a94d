/*
 * Records one prebilling entry for an installation, linked to an invoice and a billing, with
 * amount, reading and reference. Date takes the local clock time at construction.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class InvoicePrebilling : LongBaseModel
    {
        public int InstallationId { get; set; }
        public long InvoiceId { get; set; }
        public int BillingId { get; set; }
        public DateTime Date { get; set; } = DateTime.Now;
        public string Title { get; set; } = "";
        public decimal Amount { get; set; }
        public decimal Reading { get; set; }
        public string RefNo { get; set; } = "";
    }
}
