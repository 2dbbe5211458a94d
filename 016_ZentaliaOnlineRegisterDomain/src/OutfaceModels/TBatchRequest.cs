/*
 * Batch wrapper holding a request count, one NWRequest and the list of batch items.
 */
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class TBatchRequest<TRequest> where TRequest : Request
    {
        public int RequestCount { get; set; }
        public NWRequest Request { get; set; }
        public List<TRequest> Requests { get; set; }
    }
}
