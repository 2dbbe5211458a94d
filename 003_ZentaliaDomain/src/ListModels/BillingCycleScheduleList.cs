/*
 * Row model for billing schedules, copied from a BillingSchedule through BaseListModel. It carries
 * the cycle group, plan name and plan date range, schedule date, billing status, and links to the
 * plan detail and the billing.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class BillingCycleScheduleList : BaseListModel
    {
        /// <summary>
        /// No base constructor is named here, so BaseListModel's parameterless one runs implicitly.
        /// </summary>
        public BillingCycleScheduleList() { }
        public BillingCycleScheduleList(BillingSchedule schedule) : base(schedule) { }
        public string BillingCycleGroup { get; set; }
        public string BillinPlanName { get; set; }
        public DateTime BillingPlanFromDate { get; set; }
        public DateTime BillingPlanToDate { get; set; }
        public DateTime ScheduleDate { get; set; }
        public BillingStatus Status { get; set; }
        public string Note { get; set; }
        public int BillingPlanDetailId { get; set; }
        public int BillingId { get; set; }
        public DateTime RowDate { get; set; }
    }
}
