/*
 * Reversal request with a Billing object and a billing id set independently, plus who reversed it,
 * when, a reference number and a note.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReverseBillingModel
    {
        public Billing Billing { get; set; }
        public int BillingId { get; set; }
        public string ReverseBy { get; set; }
        public DateTime ReverseDate { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
    }
}
