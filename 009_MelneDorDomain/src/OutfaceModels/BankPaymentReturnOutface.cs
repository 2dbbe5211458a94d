/*
 * Carries a bank payment result back as JSON under short keys: the receipt id and number, the
 * consumer id, the amount and a ticket detail id.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;

    public class BankPaymentReturnOutface
    {
        [JsonProperty("rId")]
        public long RecieptId { get; set; }
        [JsonProperty("rNo")]
        public string RecieptNo { get; set; }
        [JsonProperty("consId")]
        public int ConsumerId { get; set; }
        [JsonProperty("amount")]
        public decimal Amount { get; set; }
        [JsonProperty("ticketDetailId")]
        public long SolrazoAppIssueTicketDetailId { get; set; }
    }
}
