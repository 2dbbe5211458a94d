/*
 * Filter criteria as of one TranDate, with grouping keys, an int ZeroBill, DebtKHR and DebtUSD
 * decimal amounts, and an optional InstallationStatus.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationZeroBillSearch
    {
        public DateTime TranDate { get; set; }
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ZeroBill { get; set; }
        public decimal DebtKHR { get; set; }
        public decimal DebtUSD { get; set; }
        /// <summary>
        /// Nullable, so the search can hold no status at all.
        /// </summary>
        public InstallationStatus? Status { get; set; }
    }
}
