/*
 * Defines a billing period length as an interval count and a unit, and computes the next date from
 * them.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    public class BillingPeriod : ActiveBaseModel
    {
        [AuditData(null, 1)]
        public string Name { get; set; } = "";
        [AuditData(null, 2)]
        public int Interval { get; set; }
        [AuditData(null, 3)]
        public Period Period { get; set; }
        [AuditData(null, 4)]
        public string Note { get; set; } = "";

        /// <summary>
        /// Day adds Interval days and Week adds Interval times seven days. Month uses AddMonths,
        /// which clamps to the end of the month: day 31 moved one month into a 30-day month gives
        /// day 30. Any other Period leaves the date as it is. The time part is always dropped
        /// through .Date.
        /// </summary>
        public DateTime GetNextDate(DateTime currentDate)
        {
            DateTime result = currentDate;
            if (Period == Period.Day)
            {
                result = currentDate.AddDays(Interval);
            }
            else if (Period == Period.Week)
            {
                result = currentDate.AddDays(Interval * 7);
            }
            else if (Period == Period.Month)
            {
                result = currentDate.AddMonths(Interval);
            }
            return result.Date;
        }
    }
}
