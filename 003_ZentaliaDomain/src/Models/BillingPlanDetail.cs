/*
 * One ordered row of a billing plan: it sets a billing cycle group on a plan date and carries
 * transformer, cycle, installation and meter totals.
 */
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    public class BillingPlanDetail : ActiveBaseModel
    {
        public int BillingPlanId { get; set; }
        public int Ordering { get; set; }
        public int BillingCycleGroupId { get; set; }
        public DateTime PlanDate { get; set; } = Consts.MIN_DATE;
        public decimal TotalTransformer { get; set; }
        public decimal TotalBillingCycle { get; set; }
        public decimal TotalInstallation { get; set; }
        public decimal TotalMeter { get; set; }
        public bool AnyStartedBilling { get; set; } = false;
    }
}
