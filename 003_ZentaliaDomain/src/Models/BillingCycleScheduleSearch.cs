/*
 * Filter for one billing cycle's schedule between FromDate and Todate.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class BillingCycleScheduleSearch : BasicSearchModel
    {
        public int BillingCycleId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime Todate { get; set; }
    }
}
