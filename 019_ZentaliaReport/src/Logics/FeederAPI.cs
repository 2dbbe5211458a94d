/*
 * Posts a FeederSearch as the JSON body to the resource's DistinctFeeders route and returns the
 * list of strings that the inherited ExecuteRequest yields.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Report.Logics
{
    public class FeederAPI : BaseAPILogic<Feeder, FeederAPI>
    {
        public List<string> GetDistinctFeeders(FeederSearch param)
        {
            var request = new RestRequest(resource + "/DistinctFeeders", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<string>>(request);
        }
    }
}
