/*
 * Records one reversal that links an invoice to the reversed invoice, with who did it, a reference
 * and a note. ReverseDate defaults to the local clock time.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class InvoiceReverse : LongBaseModel
    {
        public long InvoiceId { get; set; }

        public long ReversedInvoiceId { get; set; }

        public DateTime ReverseDate { get; set; } = DateTime.Now;

        public string ReverseBy { get; set; } = "";

        public string RefNo { get; set; } = "";

        public string Note { get; set; } = "";
    }
}
