/*
 * Holds one MTD date and a branch key as report criteria.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class MTDPowerBreakDownByCustomerTypeSearch 
    {
        public DateTime MTD { get; set; }
        public int BranchId { get; set; }
    }
}
