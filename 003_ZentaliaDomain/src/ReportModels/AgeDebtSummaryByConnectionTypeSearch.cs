/*
 * Filter criteria for a summary report: one TransDate plus account division and branch keys.
 */
using System;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtSummaryByConnectionTypeSearch 
    {
        public DateTime TransDate { get; set; }
        public int AccountDivisionId { get; set; }
        public int BranchId { get; set; }
    }
}
