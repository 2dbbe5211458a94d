/*
 * Holds the filter for a current fixed charge report on installations: six integer ids and an
 * optional status.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.ReportModels  
{
    public class InstallationCurrentFixedChargeSearch
    {
        public int BranchId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        /// <summary>
        /// This filter has no date fields, unlike most of the other search models here.
        /// </summary>
        public InstallationStatus? Status { get; set; }
    }
}
