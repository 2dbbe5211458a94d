/*
 * Carries batch updates of requests and their results: each BatchUpdateRequest names a request
 * with its row date and the request data to write, and the return model splits the outcome into
 * submitted requests and failed ones with a message each. Members marked JsonIgnore, such as the
 * transition logs and the failed entry's Request, are kept in memory only and are left out of the
 * JSON.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class BatchUpdateRequest
    {
        [JsonProperty("rId")]
        public long RequestId { get; set; }

        public int CustomerId { get; set; }

        public int ConsumerId { get; set; }

        public int InstallationId { get; set; }

        public int CurrencyId { get; set; }

        /// <summary>
        /// RequestId, RowDate and RequestDatas travel under the short keys rId, rDate and rDatas,
        /// so clients must use those names.
        /// </summary>
        [JsonProperty("rDate")]
        public DateTime RowDate { get; set; }

        [JsonProperty("rDatas")]
        public List<SubmitRequestDataOutface> RequestDatas { get; set; } = new List<SubmitRequestDataOutface>();

        public UserActivityLogType? UserActivityLogType { get; set; }

        public string Note { get; set; } = string.Empty;

        public string CustomActionName { get; set; } = string.Empty;
    }

    public class BatchUpdateRequestReturnModel
    {
        public List<BatchUpdateRequest> SubmittedRequests { get; set; }

        public List<FailedBatchRequestUpdateResponse> FailedProcessRequests { get; set; }

        [JsonIgnore]
        public List<RequestTransitionLog> RequestTransitionLogs { get; set; }

        [JsonIgnore]
        public RMQQueryRequestPriorityParam RMQQueryRequestPriorityParam { get; set; }
    }

    public class FailedBatchRequestUpdateResponse
    {
        public long RequestId { get; set; }

        public string Message { get; set; }

        public string ExternalActionName { get; set; }

        [JsonIgnore]
        public Request Request { get; set; }
    }

    public class UpdateRequestProgress
    {
        public string Message { get; set; }
    }
}
