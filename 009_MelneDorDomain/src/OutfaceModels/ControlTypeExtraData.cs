/*
 * Stores one extra-data value for a control, keyed by parent key, key, level and level id, with
 * short JSON names.
 */
using MelneDor.Domain.Enums;
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class ControlTypeExtraData
    {
        public string KeyName { get; set; }
        [JsonProperty("pKey")] public string ParentKey { get; set; } = string.Empty;
        [JsonProperty("key")] public string Key { get; set; } = string.Empty;
        [JsonProperty("level")] public ExtraPropertyLevel Level { get; set; } = ExtraPropertyLevel.Global;
        [JsonProperty("levelId")] public int LevelId { get; set; } = 0;
        [JsonProperty("val")] public string Value { get; set; } = string.Empty;

        /// <summary>
        /// Joins the fields with dashes, for example P-K-Global-0-V. KeyName is left out.
        /// </summary>
        public override string ToString()
        {
            return $"{ParentKey}-{Key}-{Level}-{LevelId}-{Value}";
        }
    }
}
