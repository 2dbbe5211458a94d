/*
 * Bundles the input for applying status transitions from logs: the transition logs and requests,
 * flags to submit the next step or undo, a socket room id, external action ids to ignore, specific
 * status transition ids, and failures that were already recorded. The two id lists start empty,
 * while Logs, Requests and PreFailedRequestResults start null.
 */
using System.Collections.Generic;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels {
    public class HandleStatusTransitionAPIByLogs {
        public bool SubmitNext { get; set; }
        public List<RequestTransitionLog> Logs { get; set; }
        public List<Request> Requests { get; set; }
        public string SocketRoomId { get; set; } = string.Empty;
        public bool Undo { get; set; } = false;
        public List<int> IgnoreExternalActionIds { get; set; } = new List<int>();
        public List<int> SpecificStatusTransitionIds { get; set; } = new List<int>();
        public List<FailedBatchRequestUpdateResponse> PreFailedRequestResults { get; set; }
    }
}
