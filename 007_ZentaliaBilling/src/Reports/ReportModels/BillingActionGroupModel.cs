/*
 * Plain data holder pairing a schedule date with a total billing-cycle count.
 */
using System;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingActionGroupModel
    {
        public DateTime ScheduleDate { get; set; }

        public int TotalBillingCycle { get; set; }
    }

}
