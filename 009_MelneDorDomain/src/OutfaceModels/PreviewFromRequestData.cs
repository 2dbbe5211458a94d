/*
 * Carries a request id with its header-form and input-form request data, both lists starting empty
 * rather than null.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class PreviewFromRequestData
    {
        public long RequestId { get; set; }
        public List<RequestDataOutface> HeaderFormRequestDatas { get; set; } = new List<RequestDataOutface>();
        public List<RequestDataOutface> InputFormRequestDatas { get; set; } = new List<RequestDataOutface>();
    }
}
