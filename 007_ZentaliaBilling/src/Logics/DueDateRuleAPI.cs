/*
 * Adds to the base due-date-rule API a GET on resource/WorkdaysAndHolidays that passes the search
 * as query parameters and returns the matching list rows.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Billing.Logics
{
    public class DueDateRuleAPI : BaseAPILogic<DueDateRule, DueDateRuleAPI>
    {
        public List<DueDateRuleWorkdaysAndHolidaysList> WorkdaysAndHolidays(DueDateRuleWorkDaysAndHolidaysSearch search)
        {
            var PATH = resource + "/WorkdaysAndHolidays";
            var request = new RestRequest(PATH, Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<DueDateRuleWorkdaysAndHolidaysList>>(request);
        }
    }
}
