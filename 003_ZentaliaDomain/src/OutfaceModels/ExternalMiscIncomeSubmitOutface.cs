/*
 * Extends BankPaymentSubmitOutface with a misc-income type, a reference id, a currency id and a
 * string of extra data, and pairs it with a reply holding a receipt id and a transaction number.
 * The JSON keys are fixed by attributes, so senders must use "reqId" and "curencyId" spelled
 * exactly that way.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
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

    public class ExternalMiscIncomeReturnOutface
    {
        [JsonProperty("rId")]
        public long RecieptId { get; set; }

        [JsonProperty("tNo")]
        public string TransNo { get; set; }
    }
}
