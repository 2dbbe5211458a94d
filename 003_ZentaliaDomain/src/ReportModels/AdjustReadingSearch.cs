/*
 * Holds the filter criteria for one report query: a date range plus integer keys for the location,
 * network, billing and account groupings, all plain settable properties.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class AdjustReadingSearch
    {
        /// <summary>
        /// Nothing here checks that FromDate is not after ToDate, and an unset date stays
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int AccountItemId { get; set; }
        public int AccountDivisionId { get; set; }

    }
}
