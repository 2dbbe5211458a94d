/*
 * Holds the filter for a per-day customer name and tariff change report. It takes integer ids for
 * branch, connection type, customer type, transformer, feeder and billing cycle, an optional new
 * status, and a date range.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ReportModels  
{
    public class CustomerChangeNameTariffByDaySearch
    {
        public int BranchId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        /// <summary>
        /// NewStatus is nullable, unlike the int ids, so a caller can leave it unset.
        /// </summary>
        public InstallationStatus? NewStatus { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
