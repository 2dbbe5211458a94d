/*
 * Represents one node of a key-value grid that is written to JSON under short names (k, desc, val,
 * oldVal, disVal, type, details), with child nodes nested in Details. Value holds the raw text,
 * and both DisplayValue and GetSavedValue pass it through MapStringHelper on every call. Because
 * of this, the display and save forms always follow the current Value.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.OutfaceModels
{
    public class MapStringGridData
    {
        [JsonProperty("k")] public string Key { get; set; } = string.Empty;
        [JsonProperty("desc")] public string Description { get; set; } = string.Empty;
        [JsonProperty("val")] public string Value { get; set; } = string.Empty;
        [JsonProperty("oldVal")] public string OldValue { get; set; } = string.Empty;
        /// <summary>
        /// Computed on each read and written to JSON as disVal; since it has no setter, Newtonsoft
        /// cannot assign it back when deserializing.
        /// </summary>
        [JsonProperty("disVal")] public string DisplayValue => MapStringHelper.GetMapDisplayValue(Value);
        [JsonProperty("type")] public GridMappingType Type { get; set; } = GridMappingType.Flat;
        [JsonProperty("details")] public List<MapStringGridData> Details { get; set; } = new List<MapStringGridData>();

        public string GetSavedValue() => MapStringHelper.GetSaveFormatMapValue(Value);
        public override string ToString()
        {
            return $"Key={Key}, DisplayValue={DisplayValue}";
        }
    }
}
