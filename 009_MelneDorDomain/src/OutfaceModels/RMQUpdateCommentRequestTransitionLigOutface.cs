/*
 * A message payload listing pairs of a request id and a request transition log id.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class RMQUpdateCommentRequestTransitionLigOutface
    {
        public List<RequestTransitionLogComment> RequestTransitionLogComments { get; set; }

    }

    public class RequestTransitionLogComment
    {
        public long RequestId { get; set; }
        public long RequestTransitionLogId { get; set; }
    }
}
