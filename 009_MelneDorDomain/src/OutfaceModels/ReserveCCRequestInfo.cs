/*
 * Identifies a request by number, id and root request id under the JSON keys "rno", "rId" and
 * "rootId".
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;

    public class ReserveCCRequestInfo
    {
        [JsonProperty("rno")]
        public string RequestNo { get; set; }

        [JsonProperty("rId")]
        public long RequestId { get; set; }

        [JsonProperty("rootId")]
        public long RootRequestId { get; set; }
    }
}
