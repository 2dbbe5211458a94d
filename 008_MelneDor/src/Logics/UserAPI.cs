/*
 * Replaces the base List so searches hit the UserGrantByRole endpoint, with the search model as
 * query-string values and the response read as a list of the caller-chosen TList.
 */
using RestSharp;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using System.Collections.Generic;

namespace MelneDor.Logics
{
    public class UserAPI : BaseAPILogic<UserGrant, UserAPI>
    {
        public override List<TList> List<TList>(ISearchModel param)
        {
            var request = new RestRequest($"{resource}/UserGrantByRole", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));

            var result = ExecuteCCRequest<List<TList>>(request);

            return result;
        }
    }
}
