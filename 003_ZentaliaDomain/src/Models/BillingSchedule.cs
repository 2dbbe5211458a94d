/*
 * Places a billing cycle on a schedule date, linked to a plan detail and a billing. ScheduleDate
 * has no initializer, so it is DateTime.MinValue until set.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class BillingSchedule : ActiveBaseModel
    {
        public int BillingCycleId { get; set; }
        public DateTime ScheduleDate { get; set; }
        public int BillingPlanDetailId { get; set; }
        public int BillingId { get; set; }
        public string Note { get; set; } = "";
    }
}
