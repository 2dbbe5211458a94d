/*
 * Names the two total properties an exchange rate control uses, serialized under short JSON keys
 * and empty by default.
 */
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class ExchangeRateMetaData : BaseControlTypeMetaData
    {
        [JsonProperty("totalOtherCurrencyPropNam")]
        public string TotalFromOtherCurrencyPropertyName { get; set; } = string.Empty;

        [JsonProperty("totalKHRPropNam")]
        public string TotalToRielPropertyName { get; set; } = string.Empty;
    }
}
