/*
 * Extends the bank payment submission with a misc income type, a request id under "reqId", a
 * currency id under "curencyId" and free extra data text.
 */
using MelneDor.Domain.Enums;
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class ExternalMiscIncomeSubmitOutface : BankPaymentSubmitOutface
    {
        [JsonProperty("miscType")]
        public MiscIncomeType MiscIncomeType { get; set; }

        [JsonProperty("reqId")]
        public long RefId { get; set; }

        [JsonProperty("curencyId")]
        public int CurrencyId { get; set; }

        [JsonProperty("extData")]
        public string ExtraData { get; set; }
    }
}
