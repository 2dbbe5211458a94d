/*
 * Sends the consumer requests that the payment screens need, on top of `BaseAPILogic`'s shared
 * calls. A lookup puts the code in the URL, debt histories send their search as query parameters,
 * and consumer info posts its parameters as JSON and gets back a list.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;

namespace Zentalia.Payment.Logics
{
    /// <summary>
    /// The consumer requests the payment screens make (the customer module's ConsumerAPI is out of
    /// reach: that module references this one).
    /// </summary>
    public class ConsumerAPI : BaseAPILogic<Consumer, ConsumerAPI>
    {
        public Consumer FindByCode(string code)
        {
            var request = new RestRequest(resource + "/FindByCode/{code}");
            // The code fills the `{code}` segment of the URL, not the query string.
            request.AddParameter("code", code, ParameterType.UrlSegment);
            return ExecuteRequest<Consumer>(request);
        }

        public List<ConsumerHistoryModel> GetDebtHistories(ConsumerHistorySearch param)
        {
            var request = new RestRequest($"{resource}/DebtHistories");
            // Each field of the search object becomes a query parameter of the GET request.
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<ConsumerHistoryModel>>(request);
        }

        public List<ConsumerInfo> ConsumerInfo(ConsumerInfoParam param)
        {
            var request = new RestRequest(resource + "/ConsumerInfo", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<ConsumerInfo>>(request);
        }
    }
}
