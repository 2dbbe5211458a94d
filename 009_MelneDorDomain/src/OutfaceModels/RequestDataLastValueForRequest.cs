/*
 * Groups the latest request-data values for one request, sent as rId plus a datas list that starts
 * empty rather than null.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using ListModels;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class RequestDataLastValueForRequest
    {
        [JsonProperty("rId")]
        public long RequestId { get; set; }

        [JsonProperty("datas")]
        public List<RequestDatasLastValueListModel> RequestDatasLastValueList { get; set; } = new List<RequestDatasLastValueListModel>();
    }
}
