/*
 * Request to link a billing schedule to a plan detail on a date that defaults to now, with a note
 * and the cycle's row date.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class LinkBillingScheduleModel
    {
        public int BillingScheduleId { get; set; }
        public int BillingPlanDetailId { get; set; }
        public DateTime ScheduleDate { get; set; } = DateTime.Now;
        public string Note { get; set; }
        public DateTime BillingCycleRowDate { get; set; }
    }
}
