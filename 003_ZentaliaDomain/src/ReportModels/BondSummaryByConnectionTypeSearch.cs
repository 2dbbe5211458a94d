/*
 * Filter criteria for a summary report: a FromDate–ToDate range and a branch key, nothing else.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class BondSummaryByConnectionTypeSearch
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
        
    }
}
