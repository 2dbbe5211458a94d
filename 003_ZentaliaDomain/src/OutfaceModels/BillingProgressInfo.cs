/*
 * Extends ProgressInfo with a billing status and counts of installations, invoices, pending edits
 * and pending reads, all held as decimal.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class BillingProgressInfo : ProgressInfo
    {
        public BillingStatus BillingStatus { get; set; }
        public decimal TotalInstallation { get; set; }
        public decimal TotalInvoice { get; set; }
        public decimal PendingEdit { get; set; }
        public decimal PendingRead { get; set; }
    }
}
