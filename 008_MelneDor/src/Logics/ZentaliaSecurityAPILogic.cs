/*
 * Talks to the security service. The constructor points the client at ZentaliaSecurityApiUrl with
 * the Security resource, and both calls go through ExecuteZentaliaRequest.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Logics
{
    public class ZentaliaSecurityAPILogic : TBaseAPILogic<User, int, ZentaliaSecurityAPILogic>
    {
        static System.Uri _url;

        public ZentaliaSecurityAPILogic()
        {
            // _url is static, so every construction overwrites the value shared by all instances.
            // The Uri constructor throws if the configured URL is null or not an absolute URI.
            _url = new System.Uri(CCShareValue.MelneDorShareValues.ZentaliaSecurityApiUrl);

            resource = "Security";

            BaseUrl = _url;
        }

        public AuthorizeModel AppIdAuthorize(AuthenticateAppIdModel model)
        {
            var request = new RestRequest($"{resource}/authorize/appId", Method.POST);

            request.AddJsonBody(model);

            // Uses ExecuteZentaliaRequest rather than ExecuteCCRequest, as this is a different
            // backend.
            var result = ExecuteZentaliaRequest<AuthorizeModel>(request);

            return result;
        }

        public List<UserProfile> GrantedUserByBranch(ISearchModel param)
        {
            var request = new RestRequest($"{resource}/GrantedUserByBranch", Method.GET);

            // The branch search is flattened into query-string parameters.
            request.Parameters.AddRange(GetQueryParameters(param));

            var result = ExecuteZentaliaRequest<List<UserProfile>>(request);

            return result;
        }
    }
}
