/*
 * Request to unlink a billing schedule on a date that defaults to now, with a note and the cycle's
 * row date.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class UnlinkBillingScheduleModel
    {
        public int BillingScheduleId { get; set; }
        public DateTime ScheduleDate { get; set; } = DateTime.Now;
        public string Note { get; set; }
        public DateTime BillingCycleRowDate { get; set; }
    }
}
