/*
 * Builds one node of a location tree for JSON output. Newtonsoft writes the properties under the
 * short keys shown, and Children nests further nodes the same way.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class LocationHierachyModel
    {
        public LocationHierachyModel()
        {

        }

        public LocationHierachyModel(string title, Location location)
        {
            // Copying comes first and DisplayText is set after it, so the given title replaces any
            // display text the copy produced. Children is left to Copier.CopyTo or the caller.
            Copier.CopyTo(location, this);
            DisplayText = title;
        }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("ll")]
        public LocationLevel LocationLevel { get; set; }

        [JsonProperty("c")]
        public string Code { get; set; } = null!;

        [JsonProperty("pc")]
        public string ParentCode { get; set; } = null!;

        [JsonProperty("dt")]
        public string DisplayText { get; set; } = null!;

        [JsonProperty("ch")]
        public List<LocationHierachyModel> Children { get; set; } = null!;
    }
}
