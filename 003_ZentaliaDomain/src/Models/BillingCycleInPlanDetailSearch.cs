/*
 * Filter by billing plan detail and branch, with an optional billing status and an optional
 * BillingInPlanDetailSearch value.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class BillingCycleInPlanDetailSearch : BasicSearchModel
    {
        public int BillingPlanDetailId { get; set; }
        public int BranchId { get; set; }
        public BillingStatus? Status { get; set; }
        public BillingInPlanDetailSearch? BillingInPlanDetailSearch { get; set; }
    }
}
