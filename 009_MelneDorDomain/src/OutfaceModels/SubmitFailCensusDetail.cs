/*
 * Failed-census submission: the shared submit wrapper carrying request base data plus a note and
 * an attachments string, both empty when omitted.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Helpers;
    using Newtonsoft.Json;

    public class SubmitFailCensusData : BaseMobileAppSubmitData<SubmitFailCensusDetail> { }

    public class SubmitFailCensusDetail : RequestBaseSubmitData
    {
        [JsonProperty("noted")]
        [MappingResource("ចំណាំ/សម្គាល់")]
        public string Noted { get; set; } = string.Empty;

        [JsonProperty("attachments")]
        [MappingResource("ឯកសារភ្ជាប់")]
        public string Attachments { get; set; } = string.Empty;
    }
}
