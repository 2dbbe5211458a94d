/*
 * Holds one MTD date and a branch key as the criteria for a breakdown report.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class MTDPowerBreakDownByConnectionTypeSearch 
    {
        public DateTime MTD { get; set; }
        public int BranchId { get; set; }
    }
}
