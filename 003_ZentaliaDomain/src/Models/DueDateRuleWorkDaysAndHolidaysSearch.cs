/*
 * Plain parameters: a start date, a company and a list of due date rule ids that stays null until
 * set.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class DueDateRuleWorkDaysAndHolidaysSearch
    {
        public DateTime StartDate { get; set; }

        public int CompanyId { get; set; }

        public List<int> DueDateRuleIds { get; set; }
    }
}
