/*
 * Holds a FromDate–ToDate range plus transformer and branch keys as the criteria for a summary
 * report query.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class PowerLossesSummaryByTransformerSearch 
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int TransformerId { get; set; }
        public int BranchId { get; set; }
    }
}
