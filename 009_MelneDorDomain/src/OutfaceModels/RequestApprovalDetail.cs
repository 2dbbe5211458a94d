/*
 * Approval step detail added to the request base data; each field pairs a short JSON key with a
 * MappingResource text, and IsApprove is the only field without one.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Helpers;
    using Newtonsoft.Json;

    public class RequestApprovalDetail : RequestBaseSubmitData
    {
        public RequestApprovalDetail() { }

        /// <summary>
        /// Copy constructor: the property initializers run first, then CopyTo from Helpers fills
        /// this instance from source, so copied values replace the empty defaults.
        /// </summary>
        public RequestApprovalDetail(RequestApprovalDetail source)
        {
            source.CopyTo(this);
        }

        [JsonProperty("signDesc")]
        [MappingResource("ពិព័ណ៌នាហត្ថលេខា")]
        public string SignatureDescription { get; set; } = string.Empty;

        /// <summary>
        /// SignDate is held as a string, so no date format is checked here.
        /// </summary>
        [JsonProperty("signDate")]
        [MappingResource("ថ្ងៃចុះហត្ថលេខា")]
        public string SignDate { get; set; } = "";

        [JsonProperty("sign")]
        [MappingResource("ហត្ថលេខា")]
        public string Signature { get; set; } = string.Empty;

        [JsonProperty("approveMemo")]
        [MappingResource("យោបលអ្នកឯកភាព")]
        public string ApproverMemo { get; set; } = string.Empty;

        [JsonProperty("approveNote")]
        [MappingResource("ចំណាំ/សម្គាល់")]
        public string ApproveNote { get; set; } = string.Empty;

        [JsonProperty("approveBy")]
        [MappingResource("ឈ្មោះអ្នកឯកភាព")]
        public string ApproveBy { get; set; } = string.Empty;

        /// <summary>
        /// RejectNote and ApproveNote share the same MappingResource text and differ only by their
        /// JSON key.
        /// </summary>
        [JsonProperty("rejecNote")]
        [MappingResource("ចំណាំ/សម្គាល់")]
        public string RejectNote { get; set; } = string.Empty;

        [JsonProperty("consName")]
        [MappingResource("កម្មវត្ថុ")]
        public string ConsumerName { get; set; } = string.Empty;

        [JsonProperty("newRequestBy")]
        [MappingResource("ឈ្មោះអតិថិជនថ្មី")]
        public string NewRequestBy { get; set; } = string.Empty;

        [JsonProperty("isApprove")]
        public bool IsApprove { get; set; }
    }
}
