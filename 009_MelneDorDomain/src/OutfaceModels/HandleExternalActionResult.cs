/*
 * Collects the outcome of handling an external action: the requests that failed to update and the
 * response request data, each in a list that starts empty.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels {
    public class HandleExternalActionResult {
        public List<FailedBatchRequestUpdateResponse> FailedRequests { get; set; } = new List<FailedBatchRequestUpdateResponse>();
        public List<SubmitRequestDataOutface> ResponseRequestDatas { get; set; } = new List<SubmitRequestDataOutface>();
    }
}
