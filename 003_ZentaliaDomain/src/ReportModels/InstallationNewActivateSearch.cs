/*
 * Holds the filter for a report of newly activated installations: six integer ids for branch,
 * connection type, customer type, transformer, feeder and billing cycle, plus FromDate and ToDate.
 */
using System;

namespace Zentalia.Domain.ReportModels  
{
    public class InstallationNewActivateSearch
    {
        public int BranchId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
