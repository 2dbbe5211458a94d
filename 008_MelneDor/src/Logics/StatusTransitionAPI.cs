/*
 * Client for status transitions; all its calls are built on the base resource path and
 * ExecuteCCRequest. Lookups by one service use a path segment, searches pass a search model
 * through GetQueryParameters as query parameters, and the warning-template check posts a JSON
 * body. Nothing is cached here, so each call is a separate round trip.
 */
using System.Collections.Generic;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;

using RestSharp;

namespace MelneDor.Logics
{
    public class StatusTransitionAPI : BaseAPILogic<StatusTransition, StatusTransitionAPI>
    {
        public int GetMaxOrder(int serviceId)
        {
            // Uses the same path shape as ServiceStatusAPI.GetMaxOrder, but it resolves against
            // this class's own resource.
            var request = new RestRequest(this.resource + "/MaxOrder/{serviceId}", Method.GET);
            request.AddParameter("serviceId", serviceId, ParameterType.UrlSegment);
            return this.ExecuteCCRequest<int>(request);
        }

        public List<StatusTransitionFormConfigListModel> GetFormConfig(StatusTransitionFormConfigSearch param)
        {
            var request = new RestRequest(resource + "/FormConfig", Method.GET);

            // The parameters have to be added before ExecuteCCRequest runs; because this is a GET,
            // they travel in the query string.
            request.Parameters.AddRange(this.GetQueryParameters(param));

            return this.ExecuteCCRequest<List<StatusTransitionFormConfigListModel>>(request);
        }

        public List<ServiceStatusListModel> ServiceStatusSearch(StatusTransitionServiceStatusSearch param)
        {
            var request = new RestRequest(resource + "/ServiceStatusSearch", Method.GET);

            request.Parameters.AddRange(this.GetQueryParameters(param));

            return this.ExecuteCCRequest<List<ServiceStatusListModel>>(request);
        }

        public List<StatusTransition> StatusTransitionsByService(int serviceId)
        {
            var request = new RestRequest(resource + "/StatusTransitionsByService/{serviceId}", Method.GET);

            // The service id fills {serviceId}, e.g. 12 gives resource +
            // "/StatusTransitionsByService/12".
            request.AddParameter("serviceId", serviceId, ParameterType.UrlSegment);
            return this.ExecuteCCRequest<List<StatusTransition>>(request);
        }

        public List<StatusTransition> StatusTransitionsByMultiService(StatusTransitionSearch param)
        {
            var request = new RestRequest(resource + "/StatusTransitionsByMultiService", Method.GET);

            request.Parameters.AddRange(this.GetQueryParameters(param));

            return this.ExecuteCCRequest<List<StatusTransition>>(request);
        }

        public List<ServiceStatusTransitionListModel> GetStatusTransitionsWithParallelAction(ServicePrallelActionSearch param)
        {
            var request = new RestRequest(resource + "/StatusTransitionWithParallelAction", Method.GET);

            // The fields of the parallel-action search go into the query, and the result comes
            // back as transition list models rather than full StatusTransition objects.
            request.Parameters.AddRange(this.GetQueryParameters(param));

            return this.ExecuteCCRequest<List<ServiceStatusTransitionListModel>>(request);
        }

        public List<CorrectWarningMessageTemplateForRequests> GetCorrectWarningMessageTemplateForRequest(StatusTransitionGetWarningMessageTemplate outface)
        {
            // This is a POST rather than a GET, so the outface model travels as a JSON body.
            var request = new RestRequest(this.resource + "/GetWarningMessageTemplateForRequests", Method.POST);
            request.AddJsonBody(outface);
            return this.ExecuteCCRequest<List<CorrectWarningMessageTemplateForRequests>>(request);
        }
        public List<StatusTransitionBranchOperationOutface> GetStatusTransitionBranchOperation(int statusTransitionId)
        {
            // The id is interpolated into the path when the string is built, with no UrlSegment
            // parameter; e.g. 42 gives resource + "/42/OperationBranch".
            var request = new RestRequest(this.resource + $"/{statusTransitionId}/OperationBranch", Method.GET);
            return this.ExecuteCCRequest<List<StatusTransitionBranchOperationOutface>>(request);
        }
    }
}
