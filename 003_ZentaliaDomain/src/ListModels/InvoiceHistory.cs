/*
 * Declares an InvoiceHistory type with no members, and a list model that pairs a DueDateRule and
 * its id with a FromDate to ToDate range and a holiday list.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class InvoiceHistory
    {
    }

    public class DueDateRuleWorkdaysAndHolidaysList
    {
        public int DueDateRuleId { get; set; }
        public DueDateRule DueDateRule { get; set; }
        public DateTime FromDate { get; set; }
        public List<HolidayView> Holidays { get; set; }
        public DateTime ToDate { get; set; }
    }
}
