/*
 * Describes a keyed value with a row index, id, value, type and display text, serialized under the
 * one-letter JSON keys r, k, i, v, t and d.
 */
using System;
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class ValueObject : ICloneable
    {
        [JsonProperty("r")]
        public int RowIndex { get; set; }
        [JsonProperty("k")]
        public string KeyName { get; set; }

        [JsonProperty("i")]
        public string Id { get; set; }

        [JsonProperty("v")]
        public string Value { get; set; }

        [JsonProperty("t")]
        public ValueType ValueType { get; set; }

        [JsonProperty("d")]
        public string DisplayText { get; set; }

        /// <summary>
        /// MemberwiseClone returns a shallow copy of all properties.
        /// </summary>
        public object Clone() => MemberwiseClone();
    }
}
