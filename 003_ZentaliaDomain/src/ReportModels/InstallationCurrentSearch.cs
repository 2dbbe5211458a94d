/*
 * Holds the filter for a current installation report: ids for branch, connection type, customer
 * type, transformer, feeder and billing cycle, an optional status, and a FromDate and ToDate
 * range.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ReportModels  
{
    public class InstallationCurrentSearch
    {
        public int BranchId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        /// <summary>
        /// Status is nullable, so it may be left unset; the ids have no such unset state.
        /// </summary>
        public InstallationStatus? Status { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
