/*
 * Client for the request endpoints of the REST service: status transitions, adding and updating
 * requests singly or in batch, undo, tags, time lines, groups, branch changes, assignee checks and
 * counts, each built on the inherited resource path and returned through ExecuteCCRequest. Batch
 * calls set long per-request timeouts. The list call is overridden to POST the search as JSON, and
 * ExternalDLLSearchRequest reuses it: it checks authorization, maps a Zentalia search into a
 * MelneDor RequestSearch with fixed flags, runs the list, and maps each row back into the Zentalia
 * list model.
 */
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain;
using MelneDor.Helpers;

namespace MelneDor.Logics
{
    public class RequestAPILogic : LongBaseAPILogic<MelneDor.Domain.Models.Request, RequestAPILogic>
    {
        #region Get Methods
        /// <summary>
        /// Returns the same type as GetNextStatusTransition, but picks the request by id in the
        /// path rather than from a posted model.
        /// </summary>
        public NextStatusReturnModel GetNextStatusTransitionByRequestId(long requestId)
        {
            RestRequest request = new RestRequest(resource + "/NextTransitionByRequestId/{requestId}", RestSharp.Method.GET);
            request.AddParameter("requestId", requestId, ParameterType.UrlSegment);
            return ExecuteCCRequest<NextStatusReturnModel>(request);
        }
        #endregion

        #region Post Methods
        /// <summary>
        /// Despite the Get prefix this is a POST, because the transition query travels as a JSON
        /// body.
        /// </summary>
        public NextStatusReturnModel GetNextStatusTransition(GetNextStatusTransitionOutface model)
        {
            RestRequest request = new RestRequest(resource + "/NextTransition", RestSharp.Method.POST);
            request.AddJsonBody(model);
            return ExecuteCCRequest<NextStatusReturnModel>(request);
        }

        public AddRequestOutfaceModel AddRequest(AddRequestOutfaceModel submitRequestOutfaceModel)
        {
            RestRequest request = new RestRequest(resource + "/AddRequest", RestSharp.Method.POST);
            request.AddJsonBody(submitRequestOutfaceModel);
            return ExecuteCCRequest<AddRequestOutfaceModel>(request);
        }

        public AddRequestOutfaceModel AddBatchRequest(AddRequestOutfaceModel submitRequestOutfaceModel)
        {
            RestRequest request = new RestRequest(resource + "/AddBatchRequest", RestSharp.Method.POST);
            // 30 minutes is 1,800,000 ms, which fits the int Timeout. It applies only to this
            // request, and AddRequest sets none.
            request.Timeout = (int)TimeSpan.FromMinutes(30).TotalMilliseconds;
            request.AddJsonBody(submitRequestOutfaceModel);
            return ExecuteCCRequest<AddRequestOutfaceModel>(request);
        }

        /// <summary>
        /// One POST handles a single tag. CrudMultipleRequestTag sends a list to its own endpoint
        /// and returns a list.
        /// </summary>
        public RequestTag CrudRequestTag(RequestTag model)
        {
            RestRequest request = new RestRequest(resource + "/CrudRequestTag", RestSharp.Method.POST);
            request.AddJsonBody(model);
            return ExecuteCCRequest<RequestTag>(request);
        }
        #endregion

        #region CRUD Request Tag
        public List<RequestTag> CrudMultipleRequestTag(List<RequestTag> model)
        {
            RestRequest request = new RestRequest(resource + "/CrudMultipleRequestTag", RestSharp.Method.POST);
            request.AddJsonBody(model);
            return ExecuteCCRequest<List<RequestTag>>(request);
        }

        public List<RequestTag> GetRequestTag(long requestId)
        {
            RestRequest request = new RestRequest(resource + "/GetRequestTag/{requestId}", RestSharp.Method.GET);
            request.AddParameter("requestId", requestId, ParameterType.UrlSegment);
            return ExecuteCCRequest<List<RequestTag>>(request);
        }

        /// <summary>
        /// Both ids fill path segments, so requestId 10 and tagId 4 give resource +
        /// "/FindReqeustTag/10/4".
        /// </summary>
        public RequestTag FindReqeustTag(long requestId, int tagId)
        {
            RestRequest request = new RestRequest(resource + "/FindReqeustTag/{requestId}/{tagId}", RestSharp.Method.GET);
            request.AddParameter("requestId", requestId, ParameterType.UrlSegment);
            request.AddParameter("tagId", tagId, ParameterType.UrlSegment);
            return ExecuteCCRequest<RequestTag>(request);
        }
        #endregion

        public List<CopyRequestDataListModel> GetCopyRequestDataListModel(long requestId)
        {
            RestRequest request = new RestRequest(resource + "/GetCopyRequestDataListModel/{requestId}", RestSharp.Method.GET);
            request.AddParameter("requestId", requestId, ParameterType.UrlSegment);
            return ExecuteCCRequest<List<CopyRequestDataListModel>>(request);
        }

        public UpdateRequestOutfaceModel UpdateRequest(UpdateRequestOutfaceModel submitRequestOutfaceModel)
        {
            RestRequest request = new RestRequest(resource + "/UpdateRequest", RestSharp.Method.POST);
            request.AddJsonBody(submitRequestOutfaceModel);
            return ExecuteCCRequest<UpdateRequestOutfaceModel>(request);
        }
        
        /// <summary>
        /// Sends the undo description as a PUT JSON body and returns the request model from the
        /// response. UndoBatchRequest is the batch counterpart and has its own timeout.
        /// </summary>
        public MelneDor.Domain.Models.Request UndoRequest(UndoRequestOutfaceModel undoRequestOutface)
        {
            RestRequest request = new RestRequest(resource + "/UndoRequest", RestSharp.Method.PUT);
            request.AddJsonBody(undoRequestOutface);
            MelneDor.Domain.Models.Request returnModel = ExecuteCCRequest<MelneDor.Domain.Models.Request>(request);
            return returnModel;
        }

        public List<TimeLineOutfaceModel> GetTimeLine(long requestId)
        {
            RestRequest request = new RestRequest(resource + "/TimeLine/{requestId}", RestSharp.Method.GET);
            request.AddParameter("requestId", requestId, ParameterType.UrlSegment);
            return ExecuteCCRequest<List<TimeLineOutfaceModel>>(request);
        }

        #region  Request Group
        /// <summary>
        /// Although it is a GET, the inherited GetQueryParameters flattens the search object into
        /// query parameters, so no body is sent.
        /// </summary>
        public List<RequestGroup> GetRequestGroups(RequestGroupSearch model)
        {
            RestRequest request = new RestRequest(resource + "/GetRequestGroups", RestSharp.Method.GET);
            request.Parameters.AddRange(GetQueryParameters(model));
            return ExecuteCCRequest<List<RequestGroup>>(request);
        }
        #endregion

        #region Batch
        public BatchUpdateRequestReturnModel UpdateBatchRequest(BatchUpdateRequestOutface submitBatchRequest)
        {
            RestRequest request = new RestRequest(resource + "/UpdateBatchRequest", RestSharp.Method.PUT);
            // Same 30-minute budget as AddBatchRequest.
            request.Timeout = (int)TimeSpan.FromMinutes(30).TotalMilliseconds;
            request.AddJsonBody(submitBatchRequest);
            return ExecuteCCRequest<BatchUpdateRequestReturnModel>(request);
        }

        public BatchUndoRequestOutfaceModel UndoBatchRequest(BatchUndoRequestOutfaceModel undoRequestOutface)
        {
            RestRequest request = new RestRequest(resource + "/UndoBatchRequest", RestSharp.Method.PUT);
            // 10 minutes is 600,000 ms, a third of the batch update budget.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.AddJsonBody(undoRequestOutface);
            return ExecuteCCRequest<BatchUndoRequestOutfaceModel>(request);
        }
        #endregion

        /// <summary>
        /// Overrides the base list call, so every LongList on this class, including the one in
        /// ExternalDLLSearchRequest, POSTs the search as JSON to resource + "/List". TList picks
        /// the row type to deserialize.
        /// </summary>
        public override List<TList> LongList<TList>(ISearchModel param)
        {
            RestRequest request = new RestRequest(resource + "/List", RestSharp.Method.POST);
            request.AddJsonBody(param);
            return ExecuteCCRequest<List<TList>>(request);
        }

        public List<Domain.Models.Request> RequestChangeBranch(RequestChangeBranchOutface requestChangeBranch)
        {
            RestRequest request = new RestRequest(resource + "/RequestsChangeBranch", RestSharp.Method.PUT);
            request.AddJsonBody(requestChangeBranch);
            List<Domain.Models.Request> returnModel = ExecuteCCRequest<List<Domain.Models.Request>>(request);
            return returnModel;
        }

        /// <summary>
        /// The company id fills the path, and the count comes back as a plain int.
        /// </summary>
        public int TotalPendingRequestNoBranch(int CompanyId)
        {
            RestRequest request = new RestRequest(resource + "/TotalPendingNoBranchRequest/{CompanyId}", RestSharp.Method.GET);
            request.AddParameter("CompanyId", CompanyId, ParameterType.UrlSegment);
            return ExecuteCCRequest<int>(request);
        }

        public List<RequestChangeBrachHistoryListModel> RequestChangeBranchHistoryList(RequestChangeBranchSearch param)
        {
            RestRequest request = new RestRequest(resource + "/RequestChangeBranchHistory", RestSharp.Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<List<RequestChangeBrachHistoryListModel>>(request);
        }

        /// <summary>
        /// The id list itself is the JSON body, e.g. [5, 9], so the ids travel in the body and not
        /// in the URL.
        /// </summary>
        public List<InvalidRequestChangeBranch> InvalidRequestsChangeBranch(List<long> requestIds)
        {
            RestRequest request = new RestRequest(resource + "/InvalidRequestsChangeBranch", RestSharp.Method.POST);
            request.AddJsonBody(requestIds);
            return ExecuteCCRequest<List<InvalidRequestChangeBranch>>(request);
        }

        public RequestChangeBranchHistoryOutface RequestsChangeBranchDetail(long id)
        {
            RestRequest request = new RestRequest(resource + "/RequestChangeBranchDetail/{Id}", RestSharp.Method.GET);
            request.AddParameter("Id", id, ParameterType.UrlSegment);
            return ExecuteCCRequest<RequestChangeBranchHistoryOutface>(request);
        }

        public ParallelActionRequestsOutface GetParallelActionRequest(ParallelActionRequestInquiry param)
        {
            RestRequest request = new RestRequest(resource + "/ParallelActionRequests", RestSharp.Method.POST);
            request.AddJsonBody(param);
            return ExecuteCCRequest<ParallelActionRequestsOutface>(request);
        }

        /// <summary>
        /// Two variants exist. This GET sends the check as query parameters and returns a result
        /// list, while CheckAndValidateRequestTaskAssignee POSTs the same model and returns a
        /// nullable bool.
        /// </summary>
        public List<CheckRequestTaskAssignResult> CheckRequestTaskAssignee(CheckRequestTaskAssign param)
        {
            RestRequest request = new RestRequest(resource + "/CheckRequestTaskAssignee", RestSharp.Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<List<CheckRequestTaskAssignResult>>(request);
        }

        public bool? CheckAndValidateRequestTaskAssignee(CheckRequestTaskAssign param)
        {
            RestRequest request = new RestRequest(resource + "/CheckAndValidateRequestTaskAssignee", RestSharp.Method.POST);
            request.AddJsonBody(param);
            return ExecuteCCRequest<bool?>(request);
        }

        /// <summary>
        /// Posts the full RequestSearch as JSON and returns a list of counts, not the rows LongList
        /// would return.
        /// </summary>
        public List<CountRequestResult> CountRequest(MelneDor.Domain.SearchModels.RequestSearch requestSearch)
        {
            RestRequest request = new RestRequest(resource + "/CountRequest", RestSharp.Method.POST);
            request.AddJsonBody(requestSearch);
            return ExecuteCCRequest<List<CountRequestResult>>(request);
        }

        #region ExDLL
        /// <summary>
        /// Always returns a non-null list of Zentalia rows, which is empty when the list call
        /// returns null or nothing.
        /// </summary>
        public List<Zentalia.Domain.OutfaceModels.RequestListModel> ExternalDLLSearchRequest(Zentalia.Domain.OutfaceModels.RequestSearch search)
        {
            // Called before any search is built, so whatever it enforces takes effect before a
            // request is sent.
            ModuleHelper.CheckingAuthorizeMelneDor();

            // Only search text, company, branch and service come from the caller. Grouping,
            // comment and child counts are turned off, parallel-action requests are left out of
            // the main list, and rows are ordered by request number ascending.
            var zentalia_searchParam = new MelneDor.Domain.SearchModels.RequestSearch()
            {
                Search = search.Search,
                CompanyId = search.CompanyId,
                BranchId = search.BranchId,
                GroupRequest = false,
                CountComment = false,
                CountChildRequest = false,
                IgnoreParallelActionRequestInMainList = true,
                IncludeAllParallelActionRequest = false,
                OrderBy = MelneDor.Domain.Enums.RequestSearchOrderBy.RequestNo,
                OrderType = OrderType.ASC,
                ServiceId = search.ServiceId,
            };

            // A null BranchIds becomes an empty list, so the posted search never carries null
            // there.
            zentalia_searchParam.BranchIds = search.BranchIds ?? new List<int>();

            // The cast carries the numeric value from the Zentalia type to the MelneDor enum, so
            // both must number their members the same way. Null stays null.
            zentalia_searchParam.StaticServiceType = search.StaticServiceType != null ? (MelneDor.Domain.Enums.StaticServiceType?)search.StaticServiceType.Value : null;

            zentalia_searchParam.ConsumerIds = search.ConsumerIds;

            // This is forced on whatever the caller asks, so only pending requests come back.
            zentalia_searchParam.GetOnlyPendingRequest = true;

            // With no Paging from the caller this becomes page 1, 25 rows, paging off. Non-null
            // values from the caller are kept.
            zentalia_searchParam.Paging = new MelneDor.Domain.SearchModels.Paging()
            {
                CurrentPage = search.Paging?.CurrentPage ?? 1,
                PageSize = search.Paging?.PageSize ?? 25,
                IsPaging = search.Paging?.IsPaging ?? false
            };
            // Same object, not a copy: setting SearchParams below also changes
            // zentalia_searchParam.
            var searchModel = zentalia_searchParam;


            // A request number filter is added only when one is given. Otherwise SearchParams
            // keeps the value of a new RequestSearch.
            if (!string.IsNullOrEmpty(search.RequestNo))
            {
                var requestsearch = new List<KeyValuePair<RequestSearchKey, string>>();
                requestsearch.Add(new KeyValuePair<RequestSearchKey, string>(RequestSearchKey.RequestNo, search.RequestNo));
                // The filter is a one-entry list of RequestSearchKey/string pairs, serialized to
                // text by JsonHelper.
                searchModel.SearchParams = JsonHelper.SerializeObject(requestsearch);
            }



            // Calls the override above, so this is the POST to resource + "/List". A null result
            // becomes an empty list.
            var requests = this.LongList<MelneDor.Domain.ListModels.RequestListModel>(searchModel) ?? new List<MelneDor.Domain.ListModels.RequestListModel>();

            var searchResult = new List<Zentalia.Domain.OutfaceModels.RequestListModel>();
            foreach (var request in requests)
            {
                // Fields copy across one to one except Branch, which joins code and name with a
                // space. Code "B01" and name "North" give "B01 North", and both null give a single
                // space.
                var result = new Zentalia.Domain.OutfaceModels.RequestListModel
                {
                    Id = request.Id,
                    RequestNo = request.RequestNo,
                    RootRequestId = request.RootRequestId,
                    RequestBy = request.RequestBy,
                    NewRequestBy = request.NewRequestBy,
                    RequestDate = request.RequestDate,
                    Service = request.Service,
                    ServiceId = request.ServiceId,
                    Station = request.Station,
                    StationId = request.StationId,
                    ServiceStatus = request.ServiceStatus,
                    ServiceStatusId =request.ServiceStatusId,
                    Note = request.Note,
                    RequestGroupNo = request.RequestGroupNo,
                    CustomerId = request.CustomerId,
                    ConsumerId = request.ConsumerId,
                    InstallationId = request.InstallationId,
                    BranchId = request.BranchId,
                    Branch = $"{request.BranchCode} {request.BranchName}",
                    CanCancelRequest = request.CanCancelRequest,
                };

                searchResult.Add(result);
            }


            return searchResult;
        }
        #endregion
    }
}
