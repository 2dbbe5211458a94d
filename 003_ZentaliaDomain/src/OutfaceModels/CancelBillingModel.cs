/*
 * Cancellation request that carries both a Billing object and a billing id, with who cancelled,
 * when, a reference number and a note; nothing ties the id to the object.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class CancelBillingModel
    {
        public Billing Billing { get; set; }
        public int BillingId { get; set; }
        public string CancelBy { get; set; }
        public DateTime CancelDate { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
    }
}
