/*
 * Describes a period by id and display text, with a date range defaulting to Consts.MIN_DATE
 * through Consts.MAX_DATE.
 */
using System;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    public class PeriodObj
    {
        public int Id { get; set; }
        public string DisplayText { get; set; }

        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        public DateTime ToDate   { get; set; } = Consts.MAX_DATE;
    }
}
