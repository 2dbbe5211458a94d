using Newtonsoft.Json;

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// Callback from the SOLRAZO app carrying a payment status, the consumer, and the amount with its
    /// currency code.
    /// </summary>
    public class SOLRAZOAppPaymentCallBackModel
    {
        /// <summary>
        /// The status is a raw int, not an enum, so the codes are not checked on deserialize.
        /// </summary>
        [JsonProperty("status")]
        public int Status { set; get; }

        [JsonProperty("conCode")]
        public string ConsumerCode { set; get; }

        [JsonProperty("amt")]
        public decimal Amount { set; get; }

        [JsonProperty("cur")]
        public string CurrencyCode { set; get; }
    }
}
