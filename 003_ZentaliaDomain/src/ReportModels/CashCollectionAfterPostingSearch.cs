/*
 * Holds a FromDate–ToDate range and a counter key as the filter criteria for a report.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class CashCollectionAfterPostingSearch
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int CounterId { get; set; }
    }
}
