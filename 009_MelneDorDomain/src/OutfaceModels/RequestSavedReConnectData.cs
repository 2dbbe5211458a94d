/*
 * Saved-data result for reconnection, with a submit payload wrapped in BaseMobileAppSubmitData.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.OutfaceModels
{
    public class RequestSavedReConnectData : ReqeustStatusTransitionSavedDataResult<SubmitReConnectData>
    {
    }
    public class SubmitReConnectData : BaseMobileAppSubmitData<SubmitReConnectDataDetail> { }
    public class SubmitReConnectDataDetail : RequestBaseSubmitData
    {
        [JsonProperty("conDat"), MappingResource("ថ្ងៃភ្ជាប់ចរន្ដជូនអតិថិជន")]
        public string ConnectionDate { get; set; } = Consts.MIN_DATE.ToString();

        [JsonProperty("g2"), MappingResource("ក្រុម")]
        public string Group2 { get; set; } = string.Empty;
    }
}
