/*
 * Request-data query that adds two switches to the inherited filters; when sttType is absent the
 * transition type stays NextTransition, and isAll stays false.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Enums;
    using Newtonsoft.Json;

    public class GetRequestDataOutfaceModel : RequestInquiryOutface
    {
        [JsonProperty("isAll")]
        public bool AllRequestDatas { get; set; }

        [JsonProperty("sttType")]
        public StatusTransitionType StatusTransitionType { get; set; } = StatusTransitionType.NextTransition;
    }
}
