/*
 * Groups due-date workday and holiday rules by company id; the list starts empty, not null.
 */
using Zentalia.Domain.ListModels;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class CompanyDueDateRule
    {
        public int CompanyId { get; set; }
        public List<DueDateRuleWorkdaysAndHolidaysList> DueDateAndHolidays { get; set; } = new List<DueDateRuleWorkdaysAndHolidaysList>();
    }
}
