/*
 * Holds a single YTD date and a branch key as the criteria for a breakdown report.
 */
using Zentalia.Domain.Enums;
using System;
using ReportsSearchModels = Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class YTDPowerBreakDownByTransformerSearch 
    {
        public DateTime YTD { get; set; }
        public int BranchId { get; set; }
    }
}
