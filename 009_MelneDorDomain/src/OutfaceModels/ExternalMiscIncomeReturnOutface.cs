/*
 * Returns a receipt id and a transaction number under the JSON keys "rId" and "tNo".
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;

    public class ExternalMiscIncomeReturnOutface
    {
        [JsonProperty("rId")]
        public long RecieptId { get; set; }

        [JsonProperty("tNo")]
        public string TransNo { get; set; }
    }
}
