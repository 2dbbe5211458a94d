using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Domain.Models
{
    /// <summary>
    ///  The request data model
    /// </summary>
    public class RequestData : LongActiveBaseModel
    {
        public long? ValueId { get; set; }
        /// <summary>
        /// Gets or sets the property name
        /// </summary>
        [JsonProperty("dtn")]
        public string DataPropertyName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the request identifier
        /// </summary>
        [JsonProperty("rId")]
        public long RequestId { get; set; }

        /// <summary>
        /// Gets or sets the form identifier
        /// </summary>
        [JsonProperty("foId")]
        public int FormId { get; set; }

        /// <summary>
        /// Gets or sets the field identifier
        /// </summary>
        [JsonProperty("fiId")]
        public int FieldId { get; set; }

        /// <summary>
        /// Gets or sets the value type
        /// </summary>
        [JsonProperty("vt")]
        public ValueType ValueType { get; set; }

        /// <summary>
        /// Gets or sets the value
        /// </summary>
        [JsonProperty("v")]
        public string Value { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the status transition identifier
        /// </summary>
        [JsonProperty("stId")]
        public int StatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the status transition log identifier
        /// </summary>
        [JsonProperty("stlId")]
        public long StatusTransitionLogId { get; set; }

        /// <summary>
        /// Gets or sets the last update user id
        /// </summary>
        [JsonProperty("lstUpdateUserId")]
        public int LastUpdateUserId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the request is update during the temporary period
        /// </summary>
        [JsonProperty("isTmpPeriod")]
        public bool UpdateInTemporaryPeriod { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the sub request identifier
        /// </summary>
        [JsonProperty("subReqId")]
        public long SubRequestId { get; set; }

        /// <summary>
        /// Ctor the request data
        /// </summary>
        public RequestData()
        {
        }

        /// <summary>
        /// Ctor the request data by copy
        /// </summary>
        /// <param name="source">The request iter</param>
        public RequestData(RequestData source)
        {
            // Copies the source into this instance through the CopyTo helper, so the JSON property
            // names play no part in the copy.
            source.CopyTo(this);
        }

        /// <summary>
        /// Ctor the request data outface model
        /// </summary>
        /// <param name="source"> The request data outface</param>
        public RequestData(SubmitRequestDataOutface source)
        {
            // Maps the submitted outface model onto this model through Copier.CopyTo, matching
            // members by name and type.
            Copier.CopyTo(source, this);
        }

        /// <summary>
        /// Check the current the property
        /// </summary>
        /// <param name="toProperty">The property to check</param>
        /// <returns>The check result</returns>
        public bool IsCurrectProperty(string toProperty)
        {
            // The comparison rule for property names lives in RequestDataHelper, so this method
            // stays consistent with any other caller of that helper.
            return RequestDataHelper.IsCurrectProperty(this.DataPropertyName, toProperty);
        }

        /// <summary>
        /// Gets the string value
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // Includes the raw value, so the output can be as long as the stored value.
            return $"{this.DataPropertyName}, {this.ValueType}, {this.Value}";
        }
    }
}
