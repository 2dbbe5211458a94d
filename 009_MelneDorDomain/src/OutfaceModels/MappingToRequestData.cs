/*
 * Holds a mapped string with the external action id and status transition id it belongs to, and
 * the requests it applies to. Each request sits in a RequestWithObjectData with its consumer, its
 * issue ticket ids and a Data object.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels {
    public class MappingToRequestData {
        public string MappedString { get; set; }
        public int ExternalActionId { get; set; }
        public int StatusTransitionId { get; set; }
        public List<RequestWithObjectData> RequestsAndObjectData { get; set; } = new List<RequestWithObjectData>();
    }

    public class RequestWithObjectData {
        public long RequestId { get; set; }
        public string RequestNo { get; set; }
        public int ConsumerId { get; set; }
        public long IssueTicketId { get; set; }
        public long IssueTicketDetailId { get; set; }
        /// <summary>
        /// Data is typed as object, so callers must cast or serialize it before use.
        /// </summary>
        public object Data { get; set; }
    }
}
