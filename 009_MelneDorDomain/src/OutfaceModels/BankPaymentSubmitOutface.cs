/*
 * Describes a bank payment submission as JSON under short keys. Every string field starts as an
 * empty string, so an unset value is written as "" and not null. ConsumerId, Amount and TransDate
 * keep their type defaults.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;
    using System;

    public class BankPaymentSubmitOutface
    {
        /// <summary>
        /// ConsumerId is a long here, while the return model and the fee line model carry it as an
        /// int.
        /// </summary>
        [JsonProperty("consId")]
        public long ConsumerId { get; set; }
        [JsonProperty("amount")]
        public decimal Amount { get; set; }
        [JsonProperty("cashier")]
        public string Cashier { get; set; } = string.Empty;
        [JsonProperty("counter")]
        public string Counter { get; set; } = string.Empty;
        [JsonProperty("transDate")]
        public DateTime TransDate { get; set; }
        [JsonProperty("ref")]
        public string RefNo { get; set; } = string.Empty;
        [JsonProperty("altRef")]
        public string AltRefNo { get; set; } = string.Empty;
        [JsonProperty("payMethod")]
        public string PaymentMethod { get; set; } = string.Empty;
        [JsonProperty("noteS")]
        public string Note { get; set; } = string.Empty;
    }
}
