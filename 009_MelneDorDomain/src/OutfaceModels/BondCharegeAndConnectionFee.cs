/*
 * Holds one fee line for a consumer, exchanged as JSON under short keys. IsBond marks the bond
 * lines, and IsOld is a separate flag.
 */
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class BondCharegeAndConnectionFee
    {
        [JsonProperty("accId")]
        public int AccountItemId { get; set; }
        [JsonProperty("iname")]
        public string ItemName { get; set; }
        [JsonProperty("inote")]
        public string ItemNote { get; set; }
        /// <summary>
        /// Quantity and UnitPrice are text, while QuantityValue and Total are decimals; this class
        /// never computes Total from them, so callers must set each one.
        /// </summary>
        [JsonProperty("qty")]
        public string Quantity { get; set; }
        [JsonProperty("qtyVal")]

        public decimal QuantityValue { get; set; }
        [JsonProperty("un")]

        public string Unit { get; set; }
        [JsonProperty("upr")]

        public string UnitPrice { get; set; }
        [JsonProperty("curId")]

        public int CurrencyId { get; set; }
        [JsonProperty("io")]

        public bool IsOld { get; set; }
        [JsonProperty("consId")]
        public int ConsumerId { get; set; }
        [JsonProperty("consc")]
        public string ConsumerCode { get; set; } = string.Empty;
        [JsonProperty("invNo")]
        public string InvoiceNo { get; set; } = string.Empty;
        [JsonProperty("ib")]

        public bool IsBond { get; set; }
        [JsonProperty("tol")]
        public decimal Total { get; set; }
        /// <summary>
        /// IsAutoAdd has no JsonProperty, so Newtonsoft.Json writes it under its own name
        /// "IsAutoAdd".
        /// </summary>
        public bool IsAutoAdd { get; set; }
    }
}
