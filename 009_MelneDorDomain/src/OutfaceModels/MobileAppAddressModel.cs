/*
 * Address shape sent to the mobile app, filled from a domain Address by copying or left empty for
 * deserialization; text parts default to empty strings and coordinates to 0.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Helpers;
    using Models;
    using Newtonsoft.Json;
    using System;

    public class MobileAppAddressModel
    {
        public MobileAppAddressModel() { }

        /// <summary>
        /// Property initializers run before this body, so any value the copy sets replaces the
        /// empty default, and any property the copy skips stays empty.
        /// </summary>
        public MobileAppAddressModel(Address source)
        {
            Copier.CopyTo(source, this);
        }

        [JsonProperty("sht")]
        public string ShortText { get; set; } = "";

        [JsonProperty("lt")]
        public string LongText { get; set; } = "";

        [JsonProperty("post")]
        public string Postal { get; set; } = "";

        [JsonProperty("room")]
        public string Room { get; set; } = "";

        [JsonProperty("flo")]
        public string Floor { get; set; } = "";

        [JsonProperty("build")]
        public string Building { get; set; } = "";

        [JsonProperty("str")]
        public string Street { get; set; } = "";

        [JsonProperty("gr")]
        public string Group { get; set; } = "";

        [JsonProperty("lcc")]
        public string LocationCode { get; set; } = "";

        [JsonProperty("prov")]
        public string Province { get; set; } = "";

        [JsonProperty("dist")]
        public string District { get; set; } = "";

        [JsonProperty("commu")]
        public string Commune { get; set; } = "";

        [JsonProperty("village")]
        public string Village { get; set; } = "";

        /// <summary>
        /// Latitute and Longtitute are decimals, so an address sent without ltt or lgt reads as 0,
        /// 0 rather than as missing.
        /// </summary>
        [JsonProperty("ltt")]
        public decimal Latitute { get; set; }

        [JsonProperty("lgt")]
        public decimal Longtitute { get; set; }
    }
}
