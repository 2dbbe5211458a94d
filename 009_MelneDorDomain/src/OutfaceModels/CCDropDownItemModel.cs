/*
 * A drop-down item written to JSON under the short keys id, d, c, n, vo and ed.
 */
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class CCDropDownItemModel
    {
        [JsonProperty("id")]
        public object Id { get; set; }
        [JsonProperty("d")]
        public string DisplayText { get; set; }
        [JsonProperty("c")]
        public string Code { get; set; }
        [JsonProperty("n")]
        public string Name { get; set; }
        [JsonProperty("vo")]
        public ValueObject ValueObject { get; set; }
        [JsonProperty("ed")]
        public ComboExtraDataDetails ComboExtraDataDetails { get; set; }
        /// <summary>
        /// JsonIgnore keeps the group out of the serialized item, so it is lost on a round trip.
        /// </summary>
        [JsonIgnore]
        public DropDownItemGroup DropDownItemGroup { get; set; }
    }
}
