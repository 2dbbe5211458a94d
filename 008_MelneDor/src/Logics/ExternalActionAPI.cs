/*
 * Client calls for external actions, built on BaseAPILogic, which supplies the resource path and
 * ExecuteCCRequest. Each method builds one RestSharp request under that path and fills it in one
 * of three ways: named URL segments, query parameters that GetQueryParameters takes from a search
 * model, or a JSON body. It then returns whatever ExecuteCCRequest deserializes. No method keeps
 * state between calls, so they can be called in any order.
 */
using System.Collections.Generic;

using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using RestSharp;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Domain.Enums;
using MelneDor.Properties;

namespace MelneDor.Logics
{
    public class ExternalActionAPI : BaseAPILogic<ExternalAction, ExternalActionAPI>
    {
        public List<VerifyExternalActionDataPropertyName> VerifyPropertyName(int externalActionId, int serviceId, int statusTransitionOrder)
        {
            // RestSharp fills each {name} placeholder from the UrlSegment parameter of the same
            // name, so the AddParameter calls below may come in any order; e.g. ids 5, 2 and 3
            // give resource + "/5/VerifyDataPropertyName/2/3".
            var request = new RestRequest(this.resource + "/{externalActionId}/VerifyDataPropertyName/{serviceId}/{statusTransitionOrder}", Method.GET);

            // Assing Agguments
            request.AddParameter("serviceId", serviceId, ParameterType.UrlSegment);
            request.AddParameter("externalActionId", externalActionId, ParameterType.UrlSegment);
            request.AddParameter("statusTransitionOrder", statusTransitionOrder, ParameterType.UrlSegment);
            return this.ExecuteCCRequest<List<VerifyExternalActionDataPropertyName>>(request);
        }
        public List<ExternalActionInServiceListModel> ServiceUseExternalAction(ServiceUseExternalActionSearch search)
        {
            var request = new RestRequest(this.resource + "/ServiceUseExternalAction", Method.GET);

            // The base class turns the search object into query-string parameters, which are
            // appended to this GET before it runs.
            request.Parameters.AddRange(this.GetQueryParameters(search));
            return this.ExecuteCCRequest<List<ExternalActionInServiceListModel>>(request);
        }

        /// <summary>
        /// The action itself runs on the server; this side only posts the model as JSON and
        /// deserializes the RequestData list that comes back.
        /// </summary>
        public List<RequestData> ExecuteExternalAction(HandleExternalActionOutface model)
        {
            var request = new RestRequest(this.resource + "/ExecuteExternalAction", Method.POST);
            request.AddJsonBody(model);
            return this.ExecuteCCRequest<List<RequestData>>(request);
        }

        public List<RequestExternalActionLogListModel> ExternalActionLogList(ExternalActionLogSearch search)
        {
            var request = new RestRequest(this.resource + "/RequestExternalActionLogs", Method.GET);
            request.Parameters.AddRange(this.GetQueryParameters(search));
            return this.ExecuteCCRequest<List<RequestExternalActionLogListModel>>(request);

        }

        /// <summary>
        /// The log id is a long, unlike the int ids elsewhere in this class, and it fills the {Id}
        /// segment, e.g. 900 gives resource + "/FindRequestExternalActionLog/900".
        /// </summary>
        public RequestExternalActionLog FindExternalActionLog(long Id)
        {
            var request = new RestRequest(this.resource + "/FindRequestExternalActionLog/{Id}", Method.GET);
            request.AddParameter("Id", Id, ParameterType.UrlSegment);
            return this.ExecuteCCRequest<RequestExternalActionLog>(request);
        }

        public List<ExternalActionInServiceListModel> StatusTransitionMobileMapping(ServiceUseExternalActionSearch search)
        {
            var request = new RestRequest(this.resource + "/StatusTransitionMobileMapping", Method.GET);

            request.Parameters.AddRange(this.GetQueryParameters(search));
            return this.ExecuteCCRequest<List<ExternalActionInServiceListModel>>(request);
        }

        /// <summary>
        /// Returns the mapped response directly rather than as a Task, so the method ends only once
        /// ExecuteCCRequest has returned from the POST.
        /// </summary>
        public MappingToRequestDataResponse MappingRequestDataAsync(MappingToRequestData param)
        {
            var request = new RestRequest(this.resource + "/MapToRequestDatas", Method.POST);
            request.AddJsonBody(param);
            return this.ExecuteCCRequest<MappingToRequestDataResponse>(request);
        }
    }
}
