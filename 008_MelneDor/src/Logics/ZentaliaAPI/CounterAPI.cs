/*
 * Fetches counter list rows by sending the search fields as query-string parameters to the
 * GetCounter endpoint.
 */
using RestSharp;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using System.Collections.Generic;
using CounterSearch = Zentalia.Domain.Models.CounterSearch;

namespace MelneDor.Logics.ZentaliaAPI
{
    public class CounterAPI : BaseAPILogic<Counter, CounterAPI>
    {
        /// <summary>
        /// CounterSearch here is the Zentalia model selected by the alias above, while the returned
        /// rows are MelneDor list models.
        /// </summary>
        public List<CounterListModel> GetCounter(CounterSearch search)
        {
            var request = new RestRequest($"{resource}/GetCounter", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(search));

            var result = ExecuteCCRequest<List<CounterListModel>>(request);

            return result;
        }
    }
}
