/*
 * JSON search input with short keys: "cods" for consumer codes, which start null, "brIds" for
 * branch ids, which start empty, and "incl", which defaults to true.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ConsProfileSearch
    {
        [JsonProperty("cods")]
        public List<string> ConsumerCodes { get; set; }

        [JsonProperty("brIds")]
        public List<int> BranchIds { get; set; } = new List<int>();

        [JsonProperty("incl")]
        public bool Include { get; set; } = true;
    }
}
