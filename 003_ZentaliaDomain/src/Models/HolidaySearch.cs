/*
 * Three holiday query shapes: a paged year-and-company filter, a plain date-span view and a
 * work-day count request.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class HolidaySearch : BasicSearchModel
    {
        public int Year { get; set; }
        public int CompanyId { get; set; }
    }
    public class HolidayViewSearch
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Holds a start date and a count of working days for one company, without BasicSearchModel.
    /// </summary>
    public class ExpectedWorkDaySearch
    {
        public DateTime FromDate { get; set; }
        public int TotalWorkingDays { get; set; }
        public int CompanyId { get; set; }
    }

}
