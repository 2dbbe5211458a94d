/*
 * Fetches the detail entries behind one time-line item of a request, with both ids in the path, so
 * requestId 10 and logId 3 give resource + "/TimeLineDetail/10/3".
 */
using MelneDor.Domain.Models;
using System.Collections.Generic;
using RestSharp;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Logics
{
    public class RequestCommentAPILogic : LongBaseAPILogic<RequestComment, RequestCommentAPILogic>
    {
        public List<TimeLineDetailOutfaceModel> GetTimeLineDetails(long requestId, long logId)
        {
            RestRequest request = new RestRequest(resource + "/TimeLineDetail/{requestId}/{logId}", RestSharp.Method.GET);
            request.AddParameter("requestId", requestId, ParameterType.UrlSegment);
            request.AddParameter("logId", logId, ParameterType.UrlSegment);
            return ExecuteCCRequest<List<TimeLineDetailOutfaceModel>>(request);
        }
    }
}
