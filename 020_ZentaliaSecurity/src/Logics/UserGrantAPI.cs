using RestSharp;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;

namespace Zentalia.Security.Logics
{
    /// <summary>
    /// The branches and companies granted to a user, and the users granted a branch. Each search
    /// goes as query-string parameters to a route named after its method.
    /// </summary>
    public class UserGrantAPI : Zentalia.Base.Logics.BaseAPILogic<UserGrant, UserGrantAPI>
    {
        /// <summary>
        /// The user's granted companies, each with its granted branches.
        /// </summary>
        public List<AuthorizedCompanyOutface> UserGrantCompanyBranchesCompanies(UserGrantBranchCompanySearch param)
        {
            var req = new RestRequest(resource + "/UserGrantCompanyBranchesCompanies", Method.GET);
            req.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<AuthorizedCompanyOutface>>(req);
        }

        /// <summary>
        /// The user's granted branches, narrowed by CompanyId and Search when set.
        /// </summary>
        public List<Branch> UserGrantBranchesCompanies(UserGrantBranchCompanySearch param)
        {
            var req = new RestRequest(resource + "/UserGrantBranchesCompanies", Method.GET);
            req.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<Branch>>(req);
        }

        public List<UserProfile> GrantedUserByBranch(ISearchModel param)
        {
            var req = new RestRequest(resource + "/GrantedUserByBranch", Method.GET);
            req.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<UserProfile>>(req);
        }
    }
}
