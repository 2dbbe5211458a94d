/*
 * JSON body carrying a client id, a secret under the key secretKey, and a language.
 */
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class SolrazoSearchModel
    {
        [JsonProperty("clientId")]
        public string ClientId { get; set; }
        [JsonProperty("secretKey")]
        public string Secret { get; set; }
        [JsonProperty("language")]
        public string Language { get; set; }
    }
}
