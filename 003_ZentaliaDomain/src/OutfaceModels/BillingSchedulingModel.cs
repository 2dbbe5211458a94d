/*
 * A schedule entry ties a billing cycle and its row date to a plan date and a from-to range, the
 * last three defaulting to now. BillingStartingModel wraps a list of these entries.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BillingSchedulingModel
    {
        public int BillingCycleId { get; set; }
        public DateTime BillingCycleRowDate { get; set; }
        public DateTime PlanDate { get; set; } = DateTime.Now;
        public DateTime FromDate { get; set; } = DateTime.Now;
        public DateTime ToDate { get; set; } = DateTime.Now;
    }
    public class BillingStartingModel
    {
        public List<BillingSchedulingModel> Schedules { get; set; }
    }
}
