using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A picked or computed value: Id and Value are kept as text, DisplayText is what is shown. Short
    /// JSON keys are the stored form, so renaming one breaks stored data.
    /// </summary>
    public class ValueObject
    {
        [JsonIgnore]
        public object DataValue { get; set; }
        [JsonProperty("r")]
        public int RowIndex { get; set; }
        [JsonProperty("k")]
        public string KeyName { get; set; }
        [JsonProperty("i")]
        public string Id { get; set; }
        [JsonProperty("v")]
        public string Value { get; set; }
        [JsonProperty("t")]
        public Enums.ValueType ValueType { get; set; }
        [JsonProperty("d")]
        public string DisplayText { get; set; }

        [JsonProperty("e")]
        public string ExtData { get; set; }

        public object Clone() => MemberwiseClone();
    }
}
