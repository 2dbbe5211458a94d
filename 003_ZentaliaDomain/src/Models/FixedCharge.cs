/*
 * Defines a company's fixed charge with a currency, an effective date range and detail rows. It
 * recurs by Period and Interval, which default to one month. GetNextDate turns that recurrence
 * into a date.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class FixedCharge : ActiveBaseModel
    {
        public int CompanyId { get; set; }
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string PrintingName { get; set; }
        [AuditData("FixedChargePeriod", 0)]
        public Period Period { get; set; } = Period.Month;
        [AuditData("FixedChargeInterval", 0)]
        public int Interval { get; set; } = 1;
        /// <summary>
        /// The Month branch steps back one day after adding months, unlike
        /// BillingPeriod.GetNextDate, and no branch strips the time. For example, Interval 1 from
        /// day 1 of a 31-day month gives day 31 of that same month. Day adds Interval days, Week
        /// adds Interval times seven days, and any other period returns the input unchanged.
        /// </summary>
        public DateTime GetNextDate(DateTime currentDate)
        {
            DateTime result = currentDate;
            if (Period == Period.Day)
            {
                result = currentDate.AddDays(Interval);
            }
            else if(Period == Period.Week)
            {
                result = currentDate.AddDays(Interval*7);
            }
            else if (Period == Period.Month)
            {
                result = currentDate.AddMonths(Interval).AddDays(-1);
            }
            return result;
        }
        public string Note { get; set; } = "";
        [AuditData("ShowFromDate", 0)]
        public DateTime EffectiveFromDate { get; set; } = DateTime.Now;
        [AuditData("ShowToDate", 0)]
        public DateTime EffectiveToDate { get; set; } = DateTime.Now;
        public int CurrencyId { get; set; }
        public Currency Currency { get; set; }
        public Company Company { get; set; }
        public List<FixedChargeDetail> Details { get; set; }
    }
}
