/*
 * Holds the filter for an installation status change report. It takes six integer ids for branch,
 * connection type, customer type, transformer, feeder and billing cycle, a status, and a FromDate
 * and ToDate range.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ReportModels  
{
    public class InstallationStatusChangeSearch
    {
        public int BranchId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        /// <summary>
        /// StatusChange is not nullable, unlike NewStatus in the other filters, so it always
        /// carries an enum value, which is the default if never set.
        /// </summary>
        public InstallationStatus StatusChange { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
