/*
 * Client wrapper for a remote REST service about the links between users and stations. Each method
 * builds a RestSharp request under the inherited resource path and hands it to the inherited
 * ExecuteCCRequest, returning the typed result it gives back. Inputs travel in one of three ways:
 * as route placeholders, as query parameters built from a search object, or as a JSON body on PUT
 * calls. The methods keep no state of their own, so they can be called in any order.
 */
using RestSharp;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using ListUserGrant = Zentalia.Domain.OutfaceModels.ListUserGrant;
using System.Collections.Generic;

namespace MelneDor.Logicss
{
    public class UserStationAPILogic : BaseAPILogic<UserStation, UserStationAPILogic>
    {
        public List<UserStationListModel> GetUserServiceInStation(int userId, int selectedCompanyId, bool countPending = false)
        {
            // RestSharp fills each {name} placeholder from the UrlSegment parameter with the same
            // name, so the names added below must match the template exactly.
            var request = new RestRequest(resource + "/UserStation/{userId}/{selectedCompanyId}/{countPending}", Method.GET);
            request.AddParameter("userId", userId, ParameterType.UrlSegment);
            request.AddParameter("selectedCompanyId", selectedCompanyId, ParameterType.UrlSegment);
            request.AddParameter("countPending", countPending, ParameterType.UrlSegment);

            return ExecuteCCRequest<List<UserStationListModel>>(request);
        }

        public StartUpModel GetStartupData(int userId, int companyId)
        {
            var request = new RestRequest(resource + "/StartupData/{userId}/{companyId}", Method.GET);
            request.AddParameter("userId", userId, ParameterType.UrlSegment);
            request.AddParameter("companyId", companyId, ParameterType.UrlSegment);

            return ExecuteCCRequest<StartUpModel>(request);
        }

        public List<int> UserIdsByStationIds(GetUserIdsByStationIds param)
        {
            var request = new RestRequest(resource + "/UserIdsByStationIds", Method.GET);
            // The filter object becomes query parameters through the inherited GetQueryParameters,
            // because this GET request carries no body.
            request.Parameters.AddRange(GetQueryParameters(param, ""));
            return ExecuteCCRequest<List<int>>(request);
        }

        public List<ListUserGrant> UserGrantWithStation(UserGrantAndStationSearch param)
        {
            var request = new RestRequest(resource + "/UserGrantWithStation", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param, ""));
            return ExecuteCCRequest<List<ListUserGrant>>(request);
        }

        /// <summary>
        /// The nullable result means callers must handle null separately from true and false.
        /// </summary>
        public bool? CheckUserStationAccessible(int userId, int stationId)
        {
            var request = new RestRequest(resource + "/CheckUserStationAccessible/{userId}/{stationId}", Method.GET);
            request.AddParameter("userId", userId, ParameterType.UrlSegment);
            request.AddParameter("stationId", stationId, ParameterType.UrlSegment);

            return ExecuteCCRequest<bool?>(request);
        }

        public List<UserStation> AddMultipleUserStations(AddMultipleUserStation outface)
        {
            // The whole model is serialized as the JSON body of a PUT, and the reply is read as a
            // list of UserStation records.
            var request = new RestRequest(resource + "/AddMultipleUserStation", Method.PUT);
            request.AddJsonBody(outface);

            return ExecuteCCRequest<List<UserStation>>(request);
        }

        public List<UserStation> UpdateMultipleUserStations(List<UpdateUserStation> updateModels)
        {
            var request = new RestRequest(resource + "/UpdateMultipleUserStation", Method.PUT);
            // The list is serialized as a JSON array, one element per update.
            request.AddJsonBody(updateModels);
            return ExecuteCCRequest<List<UserStation>>(request);
        }

        public List<int> AllowStationIdsForTempoararyAssign(int userId)
        {
            // The service matches the route name GetAllowStationIdsToAssignTemp, not the C# method
            // name, so renaming the method leaves the call unchanged.
            var request = new RestRequest(resource + "/GetAllowStationIdsToAssignTemp/{userId}", Method.GET);
            request.AddParameter("userId", userId, ParameterType.UrlSegment);

            return ExecuteCCRequest<List<int>>(request);
        }


        public bool? AllowToSelectUserBaseOnStation(int userId, int selectUserId)
        {
            var request = new RestRequest(resource + "/AllowToSelectUserBaseOnStation/{userId}/{selectUserId}", Method.GET);
            request.AddParameter("userId", userId, ParameterType.UrlSegment);
            request.AddParameter("selectUserId", selectUserId, ParameterType.UrlSegment);

            return ExecuteCCRequest<bool?>(request);
        }
    }
}
