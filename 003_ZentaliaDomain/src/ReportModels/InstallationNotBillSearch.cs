/*
 * Filter criteria of a date range, integer keys for the branch, network and customer groupings,
 * and an optional BillingIgnoreType.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationNotBillSearch
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        /// <summary>
        /// Null is kept apart from every BillingIgnoreType value.
        /// </summary>
        public BillingIgnoreType? IgnoreType { get; set; }

    }
}
