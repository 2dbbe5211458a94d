/*
 * Holds a single YTD date and a branch key as report criteria.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class YTDInstallationZeroBillSearch 
    {
        public DateTime YTD { get; set; }
        public int BranchId { get; set; }
    }
}
