/*
 * Plain invoice summary report parameters: a date span plus cycle group, cycle and branch ids,
 * without BasicSearchModel's inherited members.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class BillingInvoiceSummaryReport
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BillingCycleGroupId { get; set; }
        public int BillingCycleId { get; set; }
        public int BranchId { get; set; }
    }
}
