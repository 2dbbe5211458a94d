/*
 * Holds the filter for a pending activation report. It narrows only by branch, connection type and
 * customer type ids and a date range, with no transformer, feeder or billing cycle.
 */
using System;

namespace Zentalia.Domain.ReportModels  
{
    public class InstallationPendingActivateSearch
    {
        public int BranchId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
