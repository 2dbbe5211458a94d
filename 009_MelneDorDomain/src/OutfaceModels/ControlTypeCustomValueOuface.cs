/*
 * Mirrors ControlTypeCustomValue for JSON exchange under short keys. One constructor copies from
 * the model and ToCustomValue copies back, so the same seven fields survive a round trip.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;
    using MelneDor.Domain.Enums;
    using MelneDor.Domain.Models;

    public class ControlTypeCustomValueOuface
    {
        /// <summary>
        /// The parameterless constructor lets Newtonsoft.Json create the object before it fills the
        /// properties; the copying constructor chains to it.
        /// </summary>
        public ControlTypeCustomValueOuface() { }

        /// <summary>
        /// Copies each of the seven fields from customValue; a null argument throws
        /// NullReferenceException at the first access.
        /// </summary>
        public ControlTypeCustomValueOuface(ControlTypeCustomValue customValue)
            : this()
        {
            this.Id = customValue.Id;
            this.Type = customValue.Type;
            this.Value = customValue.Value;
            this.ExtValue1 = customValue.ExtValue1;
            this.ExtValue2 = customValue.ExtValue2;
            this.IsDefault = customValue.IsDefault;
            this.Active = customValue.Active;
        }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("ty")]
        public ControlTypeCustomType Type { get; set; }

        [JsonProperty("val")]
        public string Value { get; set; }

        [JsonProperty("ex1")]
        public string ExtValue1 { get; set; }

        [JsonProperty("ex2")]
        public string ExtValue2 { get; set; }

        [JsonProperty("def")]
        public bool IsDefault { get; set; }

        [JsonProperty("act")]
        public bool Active { get; set; }

        /// <summary>
        /// Builds a new ControlTypeCustomValue from the same seven fields; any other member of that
        /// model gets whatever value its own initializer gives, so a round trip drops what this
        /// class does not carry.
        /// </summary>
        public ControlTypeCustomValue ToCustomValue()
        {
            return new ControlTypeCustomValue()
            {
                Id = this.Id,
                Type = this.Type,
                Value = this.Value,
                ExtValue1 = this.ExtValue1,
                ExtValue2 = this.ExtValue2,
                IsDefault = this.IsDefault,
                Active = this.Active
            };
        }
    }
}
