/*
 * Response from creating a gateway transaction: Code, Message and MessageKh texts, plus a data
 * object holding the session id.
 */
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class PGWTransactionCreateResponse
    {
        /// <summary>
        /// Stays null when the JSON has no data object, while the code and message strings start
        /// empty.
        /// </summary>
        [JsonProperty("data")]
        public PGWTransactionCreateResponseData Data { get; set; }

        [JsonProperty("message_kh")]
        public string MessageKh { get; set; } = "";

        [JsonProperty("message")]
        public string Message { get; set; } = "";

        [JsonProperty("code")]
        public string Code { get; set; } = "";
    }

    public class PGWTransactionCreateResponseData
    {
        [JsonProperty("session_id")]
        public string SessionId { get; set; }
    }
}
