/*
 * Carries identifiers exchanged with another system. The JsonProperty names are the wire names, so
 * JSON "rId" fills RequestId, while BaseCCRequestDataInquiry serializes under its own property
 * names.
 */
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class BaseCCResponseModel
    {
        [JsonProperty("rId")]
        public long RequestId { get; set; }
        [JsonProperty("itId")]
        public int IssueTicketId { get; set; }
        [JsonProperty("itdId")]
        public int IssueTicketDetailId { get; set; }
        [JsonProperty("curcyId")]
        public int CurrencyId { get; set; }
    }
    public class BaseCCRequestDataInquiry
    {
        public int IssueTicketId { get; set; }
        public int IssueTicketDetailId { get; set; }
    }
}
