/*
 * One stored field value of a request under short JSON keys: property name, value, field id and
 * value type.
 */
using MelneDor.Domain.Enums;
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class RequestDataTemplate
    {
        [JsonProperty("Id")]
        public long Id { get; set; }

        [JsonProperty("dtn")]
        public string DataPropertyName { get; set; } = string.Empty;

        /// <summary>
        /// Always kept as a string, whatever ValueType says the value is.
        /// </summary>
        [JsonProperty("v")]
        public string Value { get; set; } = string.Empty;

        [JsonProperty("fiId")]
        public int FieldId { get; set; }

        [JsonProperty("vt")]
        public ValueType ValueType { get; set; }
    }
}
