/*
 * Wraps four REST lookups. The two GET calls take either a user id or a search model's query
 * parameters. The two POST calls send their argument as a JSON body. Each method returns whatever
 * ExecuteRequest deserializes, either a list or a single model.
 */
using Zentalia.Domain.Models;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Zentalia.Report.Logics
{
    /// <summary>
    /// Branch and user grant lookups go through this type's resource path; station lookups post to
    /// a fixed MelneDor path.
    /// </summary>
    public class UserGrantAPI : Zentalia.Base.Logics.BaseAPILogic<Domain.Models.UserGrant, UserGrantAPI>
    {

        public List<Domain.Models.Company> BranchCompanyByUserId(int userId)
        {

            // resource comes from the base class. The user id is added as a single userId
            // parameter, which RestSharp places in the query string for a GET.
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"{resource}/BranchesCompanies")
            {
                Method = RestSharp.Method.GET
            };
            request.AddParameter("userId", userId);
            return ExecuteRequest<List<Domain.Models.Company>>(request);
        }

        public List<Domain.Models.UserProfile> GrantedUserByBranch(ISearchModel param)
        {
            // GetQueryParameters turns the search model's fields into query-string parameters.
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"{resource}/GrantedUserByBranch", method: RestSharp.Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<Domain.Models.UserProfile>>(request);
        }

        public List<Domain.OutfaceModels.BrideriaCCStation> BrideriaCCStations(ISearchModel param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"MelneDor/BrideriaCCStation", method: RestSharp.Method.POST);
            // The whole search model is serialized as the JSON body, not as query parameters.
            request.AddJsonBody(param);
            return ExecuteRequest<List<Domain.OutfaceModels.BrideriaCCStation>>(request);
        }
        public Domain.OutfaceModels.BrideriaCCUserStation BrideriaCCUserStations(Domain.OutfaceModels.BrideriaCCUserStationParam param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource: $"MelneDor/BrideriaCCUserStation", method: RestSharp.Method.POST);
            // The parameter object is sent as JSON, and the response is deserialized as a single
            // BrideriaCCUserStation, not a list.
            request.AddJsonBody(param);
            return ExecuteRequest<Domain.OutfaceModels.BrideriaCCUserStation>(request);
        }

    }
}
