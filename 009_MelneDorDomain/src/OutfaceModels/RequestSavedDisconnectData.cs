/*
 * Saved-data result for disconnection, together with its submit payload. SubmitDiconnectData wraps
 * SubmitDiconnectDataDetail in the BaseMobileAppSubmitData envelope. Each detail field has a short
 * JSON key and a MappingResource label.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.OutfaceModels
{
    public class RequestSavedDisconnectData : ReqeustStatusTransitionSavedDataResult<SubmitDiconnectData>
    {
    }

    /// <summary>
    /// model that use for static submit disconnetion data
    /// </summary>
    public class SubmitDiconnectData : BaseMobileAppSubmitData<SubmitDiconnectDataDetail> { }
    /// <summary>
    /// Adds the disconnection fields to RequestBaseSubmitData. The flag fields are typed as
    /// strings, not bool.
    /// </summary>
    public class SubmitDiconnectDataDetail : RequestBaseSubmitData
    {
        /// <summary>
        /// Defaults to false.ToString(), which is "False", so an unset flag still serializes as
        /// "False" and not as empty. The other flag fields do the same.
        /// </summary>
        [JsonProperty("isCutCabl"), MappingResource("កាត់ចរន្តដោះ(ខ្សែ)")]
        public string IsCutCable { get; set; } = false.ToString();

        [JsonProperty("isDisj"), MappingResource("កាត់ស្រាប់ Disj(មាន)")]
        public string IsDisj { get; set; } = false.ToString();

        [JsonProperty("isCutBlum"), MappingResource("ប្លុំបេលេខ(កាត់)")]
        public string IsCutBlumbe { get; set; } = false.ToString();

        [JsonProperty("isCutDisj"), MappingResource("កាត់ចរន្តដោះ(Disj)")]
        public string IsCutDisj { get; set; } = false.ToString();

        [JsonProperty("isNoCutDisj"), MappingResource("កាត់ស្រាប់ Disj(គ្មាន)")]
        public string IsNoCutDisj { get; set; } = false.ToString();

        [JsonProperty("isConBlum"), MappingResource("ប្លុំបេលេខ(ភ្ជាប់)")]
        public string IsConnectBlumbe { get; set; } = false.ToString();

        /// <summary>
        /// The free-text fields default to empty, unlike the flags.
        /// </summary>
        [JsonProperty("service"), MappingResource("សេវា")]
        public string Service { get; set; } = string.Empty;

        [JsonProperty("notCut"), MappingResource("មិនបានកាត់")]
        public string NotCut { get; set; } = string.Empty;

        [JsonProperty("connect"), MappingResource("ភ្ជាប់")]
        public string Conncet { get; set; } = string.Empty;

    }
}
