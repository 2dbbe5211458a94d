/*
 * Holds the filter for an active-energy bill detail report: a FromDate and ToDate pair, plus
 * integer ids for branch, transformer, feeder, billing cycle, connection type and customer type.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ReportModels  
{
    public class ActiveEnergyBillDetailSearch
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
    }
}
