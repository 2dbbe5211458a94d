using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// Serialized with one-letter keys only, so readers depend on "d", "x", "t" and "g", not on the
    /// property names.
    /// </summary>
    public class InstallationConsumerReadingHistoryModel
    {
        /// <summary>
        /// 11 Read Date   
        /// </summary>
        [JsonProperty("d")]
        public DateTime ReadDate { get; set; }

        /// <summary>
        /// 12 Num Days
        /// </summary>
        [JsonProperty("x")]
        public int TotalDay { get; set; }

        /// <summary>
        /// 13 Consumption
        /// </summary>
        [JsonProperty("t")]
        public decimal Total { get; set; }

        /// <summary>
        /// 10 Group No
        /// Group No to show in SOLRAZO app
        /// </summary>
        [JsonProperty("g")]
        public int GroupNo { get; set; } = 0;
    }
}
