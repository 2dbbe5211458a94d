/*
 * Two counter-session report calls. Each builds a REST request to a fixed CounterSessionReport
 * path, adds the search model as query parameters through the base class, and returns the report
 * that ExecuteRequest deserializes.
 */
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Logics
{
    public class CounterSessionReportAPI : BaseAPILogic<CounterSession, CounterSessionReportAPI>
    {
        public TotalCounterSessionReport TotalCounterSessionReport(CounterSessionSearch param)
        {
            // No Method is set, so RestSharp's default, GET, applies to both calls here.
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"CounterSessionReport/TotalCounterSessionReport");
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<TotalCounterSessionReport>(request);
        }
        public TotalReverseByBranchReport TotalReverseByBranchReport(TotalReverseByBranchReportSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"CounterSessionReport/TotalReverseReportByBranch");
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<TotalReverseByBranchReport>(request);
        }
    }
}
