/*
 * Transformer row for bulk import; Newtonsoft maps the JSON keys c, n and b onto code, note and
 * branch code.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.OutfaceModels
{
    public class BulkTransformerModel
    {
        [JsonProperty("c")]
        public string Code { get; set; }
        [JsonProperty("n")]
        public string Note { get; set; }
        [JsonProperty("b")]
        public string BranchCode { get; set; }
    }
}
