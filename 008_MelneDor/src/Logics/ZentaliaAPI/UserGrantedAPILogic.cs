/*
 * Wraps REST endpoints for user grants: each method builds a RestSharp GET request under the
 * inherited resource path, adds path or query values, and hands it to an inherited executor that
 * deserializes the response. The constructor must run first so the base class has its base
 * address. GrantedUserByBranch and GrantedUserByCompany flatten a search model into query
 * parameters, and GetUserInfos repeats one key per id.
 */
using RestSharp;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using Zentalia.Domain.Models;
using ISearchModel = MelneDor.Domain.SearchModels.ISearchModel;
using ListUserGrant = Zentalia.Domain.OutfaceModels.ListUserGrant;
using System;
using System.Collections.Generic;

namespace MelneDor.Logics.ZentaliaAPI
{
    public class UserGrantedAPILogic : TBaseAPILogic<UserGrant, int, UserGrantedAPILogic>
    {
        private static Uri _url;

        public UserGrantedAPILogic()
        {
            // The static field is shared by all instances, so each construction overwrites it with
            // the same configured address before copying it to the base class.
            _url = new Uri(CCShareValue.MelneDorShareValues.MelneDorCoreApiUrl);
            base.BaseUrl = _url;
        }

        public List<UserProfile> UserGrantBranches(int branchId)
        {
            // The id goes into the path, so branch 5 gives resource + "/5/Users". It is also added
            // as a separate "branchId" parameter.
            var request = new RestRequest(resource + string.Format("/{0}/Users", branchId), Method.GET);
            request.AddParameter("branchId", branchId);
            return ExecuteZentaliaRequest<List<UserProfile>>(request);
        }

        public List<ListUserGrant> GrantedUserByBranch(ISearchModel param)
        {
            var request = new RestRequest(resource + "/GrantedUserByBranch", Method.GET);
            // The search model is turned into request parameters with an empty prefix, so property
            // names are sent unprefixed.
            request.Parameters.AddRange(GetQueryParameters(param, ""));
            return ExecuteCCRequest<List<ListUserGrant>>(request);
        }

        public List<ListUserGrant> GrantedUserByCompany(ISearchModel param)
        {
            var request = new RestRequest(resource + "/GrantedUserByCompany", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param, ""));
            return ExecuteCCRequest<List<ListUserGrant>>(request);
        }

        public List<UserInfo> GetUserInfos(List<int> ids)
        {
            var request = new RestRequest(resource + "/GetUserInfos", Method.GET);
            // Each id becomes its own "ids" query entry, so [3, 7] sends ids=3&ids=7. An empty
            // list sends no ids, and a null list throws here.
            foreach (var id in ids)
            {
                request.AddParameter("ids", id, ParameterType.QueryString);
            }
            return ExecuteCCRequest<List<UserInfo>>(request);
        }
    }
}
