/*
 * Station client whose three search calls send any ISearchModel as query parameters to different
 * actions, while GetMulipleStations sends a list of ids; every call returns a list of Station.
 */
using System.Collections.Generic;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;

using RestSharp;
namespace MelneDor.Logics
{
    public class StationAPI : BaseAPILogic<Station, StationAPI>
    {
        public List<Station> GetParents(ISearchModel param)
        {
            var request = new RestRequest(resource + "/GetParents", Method.GET);
            request.Parameters.AddRange(this.GetQueryParameters(param));
            return ExecuteCCRequest<List<Station>>(request);
        }

        public List<Station> SearchReportTitle(ISearchModel param)
        {
            var request = new RestRequest(resource + "/SearchForReportObjTitle", Method.GET);
            request.Parameters.AddRange(this.GetQueryParameters(param));
            return ExecuteCCRequest<List<Station>>(request);
        }


        /// <summary>
        /// The return type is a plain List, not a Task, so the list is handed back once
        /// ExecuteCCRequest returns.
        /// </summary>
        public List<Station> FindStationReportObjectTitleAsync(ISearchModel param)
        {
            var request = new RestRequest(resource + "/FindStationReportObjectTitleAsync", Method.GET);
            request.Parameters.AddRange(this.GetQueryParameters(param));
            return ExecuteCCRequest<List<Station>>(request);
        }

        public List<Station> GetMulipleStations(List<int> ids)
        {
            var request = new RestRequest(resource + "/GetMultipleStations", Method.GET);
            // Each id is added as a separate "ids" query parameter, e.g. [1, 2] gives ids=1&ids=2;
            // an empty list sends no ids, and a null list fails on ForEach.
            ids.ForEach(x => request.AddParameter("ids", x, ParameterType.QueryString));
            return this.ExecuteCCRequest<List<Station>>(request);
        }
    }
}
