/*
 * Response for the mobile app's request-data fetch: a flat list of forms per service, plus, for
 * each request, a status transition id and its data items, which point back to forms through
 * FormId.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Enums;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class MobileRequestDatasReturnModel
    {
        /// <summary>
        /// The two outer lists have no JsonProperty, so they serialize under their C# names, unlike
        /// the short keys used inside them.
        /// </summary>
        public List<MobileFormByService> MobileFormsByServices { get; set; }
            = new List<MobileFormByService>();

        public List<MobileRequestWithDatas> RequestWithDatas { get; set; }
            = new List<MobileRequestWithDatas>();
    }

    public class MobileRequestWithDatas
    {
        [JsonProperty("rId")]
        public long RequestId { get; set; }

        [JsonProperty("sttId")]
        public int StatusTransitionId { get; set; }

        [JsonProperty("rDatas")]
        public List<MobileRequestDataOutface> RequestDatas { get; set; }
            = new List<MobileRequestDataOutface>();
    }

    /// <summary>
    /// Also has no JsonProperty, so its fields travel under their full C# names.
    /// </summary>
    public class MobileFormByService
    {
        public int ServiceId { get; set; }

        public int FormId { get; set; }

        public string FormName { get; set; }

        public int Order { get; set; }

        /// <summary>
        /// Formats as the name followed by the order in parentheses: FormName "Meter" with Order 2
        /// gives "Meter (2)", and a null FormName leaves just " (2)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", FormName, Order);
        }
    }

    public class MobileRequestDataOutface
    {
        [JsonProperty("rdId")]
        public long RequestDataId { get; set; }

        [JsonProperty("disLabel")]
        public string DisplayLabel { get; set; }

        [JsonProperty("prpName")]
        public string PropertyName { get; set; }

        [JsonProperty("val")]
        public string Value { get; set; }

        [JsonProperty("staticCt")]
        public StaticControlType StaticControlType { get; set; }

        [JsonProperty("vType")]
        public ValueType ValueType { get; set; }

        [JsonProperty("order")]
        public int Order { get; set; }

        [JsonProperty("formId")]
        public int FormId { get; set; }
    }
}
