/*
 * Serves bond reports in two ways: a POST to the BondReport resource whose reply is cast to a
 * string, and a bond detail list built by the inherited DynamicExecuteProc.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Report.Logics
{
    public class BondCoreReportAPI: BaseAPILogic<BaseModel, BondCoreReportAPI>
    {
        public BondCoreReportAPI()
        {
            resource = "BondReport";
        }
        public string AgedDebtConsumerDetail(string js)
        {
            // With resource set in the constructor, the route is
            // BondReport/AgedDebtConsumerDetail.
            var request = new RestRequest(resource + "/AgedDebtConsumerDetail", Method.POST);
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.AddJsonBody(js);
            // The cast to string is resolved at runtime, so it throws if the deserialized value is
            // not a string.
            dynamic ret = ExecuteRequest<dynamic>(request);
            return (string)ret;
        }
        public List<Domain.ReportModels.BondDetailReportModel> BondDetail(string js)
        {
            return DynamicExecuteProc<List<Domain.ReportModels.BondDetailReportModel>>("ReportBondDetail", js, 1);
        }
    }
}
