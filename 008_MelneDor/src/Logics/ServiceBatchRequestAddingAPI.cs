/*
 * Fetches the template for one batch request adding: the id goes in the path of a GET under this
 * resource, and the BatchRquestAddingTemplate that ExecuteCCRequest reads is returned.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using RestSharp;

namespace MelneDor.Logics
{
    public class ServiceBatchRequestAddingAPI : BaseAPILogic<BatchRequestAdding, ServiceBatchRequestAddingAPI>
    {
        public BatchRquestAddingTemplate PrepareBatchRequestAddingTemplate(int batchRequestAddingId)
        {
            var request = new RestRequest(resource + "/BatchRequestAddingTemplate/{batchRequestAddingId}", Method.GET);
            request.AddParameter("batchRequestAddingId", batchRequestAddingId, ParameterType.UrlSegment);
            return ExecuteCCRequest<BatchRquestAddingTemplate>(request);
        }
    }
}
