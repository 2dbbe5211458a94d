/*
 * Reads request data over REST: the data rows of one request, all its attachments either as rows
 * or as a single preview form, selected rows for a posted parameter object, and system data
 * property names from a query search. Requests go out on the inherited resource path, and results
 * come from ExecuteCCRequest.
 */
using MelneDor.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Logics
{
    public class RequestDataAPILogic : LongBaseAPILogic<RequestData, RequestDataAPILogic>
    {
        public List<RequestData> RequestDatasByRequest(long requestId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource + "/RequestDatasByRequest/{requestId}", RestSharp.Method.GET);
            request.AddParameter("requestId", requestId, RestSharp.ParameterType.UrlSegment);
            return ExecuteCCRequest<List<RequestData>>(request);
        }

        /// <summary>
        /// Takes the same request id as GetRequestAllAttachment below, but the service returns one
        /// preview form model instead of the attachment rows.
        /// </summary>
        public Domain.OutfaceModels.PreviewFormModel GetRequestAllAttachmentPreviewForm(long requestId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource + "/GetPreviewFormForAllAttachment/{requestId}", RestSharp.Method.GET);
            request.AddParameter("requestId", requestId, RestSharp.ParameterType.UrlSegment);
            return ExecuteCCRequest<Domain.OutfaceModels.PreviewFormModel>(request);
        }

        public List<Domain.OutfaceModels.RequestDataOutface> GetSpecificRequestData(Domain.OutfaceModels.GetSpecificRequestDataParam param)
        {
            // The parameter object goes as a JSON body over POST, unlike the path- and query-based
            // reads around it.
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource + "/GetSpecificRequestData", RestSharp.Method.POST);
            request.AddJsonBody(param);
            return ExecuteCCRequest<List<Domain.OutfaceModels.RequestDataOutface>>(request);
        }

        public List<Domain.ListModels.SystemDataPropertyNameListModel> SystemDataPropertyName(Domain.SearchModels.SystemDataPropertyNameSearch param)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource + "/SystemDataPropertyName", RestSharp.Method.GET);
            // The search is flattened into query parameters, so this GET has no body.
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<List<Domain.ListModels.SystemDataPropertyNameListModel>>(request);
        }

        public List<RequestData> GetRequestAllAttachment(long requestId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(resource + "/GetAllAttachment/{requestId}", RestSharp.Method.GET);
            request.AddParameter("requestId", requestId, RestSharp.ParameterType.UrlSegment);
            return ExecuteCCRequest<List<RequestData>>(request);
        }
    }
}
