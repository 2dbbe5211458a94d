/*
 * Filter for a reverse-totals report by branch and date span.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class TotalReverseByBranchReportSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
