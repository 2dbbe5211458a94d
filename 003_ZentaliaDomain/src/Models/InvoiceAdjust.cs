/*
 * Records one adjustment that links an invoice to an adjusted invoice, with amount, reading,
 * prebilling link, adjustment type and reference. AdjustDate takes the local clock time at
 * construction.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class InvoiceAdjust : LongBaseModel
    {
        public long InvoiceId { get; set; }

        public long AdjustedInvoiceId { get; set; }

        public DateTime AdjustDate { get; set; } = DateTime.Now;

        public string AdjustBy { get; set; } = "";

        public decimal Amount { get; set; }

        public decimal Reading { get; set; }

        public long PrebillingId { get; set; }

        public InvoiceAdjustmentType InvoiceAdjustmentType { get; set; }

        public string RefNo { get; set; } = "";

        public string Note { get; set; } = "";
    }
}
