/*
 * Holds the filter for an installation consumption history report. It takes one Date rather than a
 * range, integer ids for branch, billing cycle, transformer, feeder, connection type and customer
 * type, an optional status, and a pair of bounds on the last consumption.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ReportModels  
{
    public class InstallationConsumptionHistorySearch
    {
        public int BranchId { get; set; }
        public DateTime Date { get; set; }
        public int BillingCycleId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public InstallationStatus? Status { get; set; }
        /// <summary>
        /// These consumption bounds are decimal, unlike the integer ids, so they can carry
        /// fractional values.
        /// </summary>
        public decimal FromLastConsumption { get; set; }
        public decimal ToLastConsumption { get; set; }
    }
}
