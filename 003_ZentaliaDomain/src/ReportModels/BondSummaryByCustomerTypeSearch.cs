/*
 * Holds a FromDate–ToDate range and a branch key for a summary report query.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;
namespace Zentalia.Domain.ReportModels
{
    public class BondSummaryByCustomerTypeSearch
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
    }
}
