/*
 * Carries one line of an imported misc income; Newtonsoft JsonProperty attributes bind short JSON
 * keys such as accId and amo to these properties.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.Models
{
    public class ImportMiscIncomeDetailModel
    {
        [JsonProperty("accId")]
        public int AccountItemId { get; set; }

        [JsonProperty("itmName")]
        public string ItemName { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("amo")]
        public decimal Amount { get; set; }

    }
}
