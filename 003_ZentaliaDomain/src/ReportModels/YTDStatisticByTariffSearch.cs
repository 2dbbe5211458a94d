/*
 * Holds a FromDate–ToDate range and a branch key as statistic report criteria.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class YTDStatisticByTariffSearch 
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
    }
}
