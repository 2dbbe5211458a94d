/*
 * Reads all power breakdown records, and sends one model to a single route that adds, updates or
 * removes it, returning the model from the response.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Report.Logics
{
    public class PowerBreakDownAPI : ReportAPILogic<BaseModel, PowerBreakDownAPI>
    {
        public List<PowerBreakDown> GetAll()
        {
            var request = new RestRequest("/PowerBreakDown/GetAll", Method.GET);
            // The list fetch gets a 300000 ms (5 minute) timeout; Action sets none.
            request.Timeout = (int)TimeSpan.FromMinutes(5).TotalMilliseconds;
            return ExecuteRequest<List<PowerBreakDown>>(request);
        }

        public PowerBreakDownModel Action(PowerBreakDownModel model)
        {
            var request = new RestRequest("/PowerBreakDown/AddOrUpdateOrRemove", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<PowerBreakDownModel>(request);
        }

    }
}
