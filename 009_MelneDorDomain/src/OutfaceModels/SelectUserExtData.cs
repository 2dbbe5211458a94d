/*
 * Holds a single IsTemporary flag under the JSON key "isTmp", which defaults to false.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;

    public class SelectUserExtData
    {
        [JsonProperty("isTmp")]
        public bool IsTemporary { get; set; } = false;
    }
}
