/*
 * Holds one MTD date and a branch key as the criteria for a report.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class MTDInstallationNotBillSearch 
    {
        public DateTime MTD { get; set; }
        public int BranchId { get; set; }
    }
}
