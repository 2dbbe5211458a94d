/*
 * Has the same shape as AdjustReadingSearch: a date range and integer grouping keys, with no logic
 * of its own.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class AdjustTransactionSearch
    {
        /// <summary>
        /// Unset dates stay DateTime.MinValue and unset keys stay 0; how those values are read is
        /// left to the query that consumes this object.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int AccountItemId { get; set; }
        public int AccountDivisionId { get; set; }
    }
}
