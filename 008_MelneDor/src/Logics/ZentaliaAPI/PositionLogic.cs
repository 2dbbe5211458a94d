/*
 * Lists positions by sending the search model as query-string parameters to the allPosition
 * endpoint, on a base keyed by int.
 */
using RestSharp;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using System.Collections.Generic;

namespace MelneDor.Logics.ZentaliaAPI
{
    public class PositionLogic : TBaseAPILogic<Position, int, PositionLogic>
    {
        public PositionLogic()
        {
        }

        public List<Position> List(ISearchModel param)
        {
            var request = new RestRequest($"{resource}/allPosition", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));

            return ExecuteCCRequest<List<Position>>(request);
        }
    }
}
