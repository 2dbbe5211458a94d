/*
 * JSON shapes for bulk entries read with Newtonsoft.Json. BulkTransactionEntryModel maps short
 * keys such as acc, amt and due to readable properties, so input must use those keys. The two
 * offline payment types use keys equal to their property names. Date fields default to
 * Consts.MIN_DATE, so a date missing from the JSON keeps that value rather than DateTime.MinValue.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class BulkTransactionEntryModel
    {
        /// <summary>
        /// Renaming any JsonProperty key breaks payloads that use the old key, while the C#
        /// property name can change freely.
        /// </summary>
        [JsonProperty("acc")]
        public string AccountCode { get; set; } 
        [JsonProperty("cus")]
        public string ConsumerCode { get; set; }
        [JsonProperty("amt")]
        public decimal Amount { get; set; }
        [JsonProperty("ref")]
        public string RefNo { get; set; } 
        [JsonProperty("des")]
        public string Note { get; set; } 
        [JsonProperty("cid")]
        public int CurrencyId { get; set; }
        [JsonProperty("nam")]
        public string ConsumerName { get; set; }
        [JsonProperty("beg")]
        public decimal OpenBalance { get; set; }
        /// <summary>
        /// Balance (end) and OpenBalance (beg) are separate inputs; nothing here derives one from
        /// the other or from Amount.
        /// </summary>
        [JsonProperty("end")]
        public decimal Balance { get; set; }
        [JsonProperty("due")]
        public DateTime DueDate { get; set; } = Consts.MIN_DATE;
        [JsonProperty("trand")]
        public DateTime TranDate { get; set; } = Consts.MIN_DATE;

    }
    public class BulkPaymentOfflineEntryModel
    {
        [JsonProperty("RefNo")]
        public string RefNo { get; set; }
        [JsonProperty("User")]
        public string User { get; set; }
        [JsonProperty("ConnectionType")]
        public string ConnectionType { get; set; }
        [JsonProperty("Currency")]
        public string Currency { get; set; } 
        /// <summary>
        /// Currency as text and CurrencyId are both carried, and nothing here checks that they
        /// agree.
        /// </summary>
        [JsonProperty("CurrencyId")]
        public int CurrencyId { get; set; }
        /// <summary>
        /// Amount and PayAmount are independent values with no relation enforced here.
        /// </summary>
        [JsonProperty("Amount")]
        public decimal Amount { get; set; }
        [JsonProperty("PayAmount")]
        public decimal PayAmount { get; set; }
        [JsonProperty("ConsumerCode")]
        public string ConsumerCode { get; set; }
        [JsonProperty("ConsumerName")]
        public string ConsumerName { get; set; }
        [JsonProperty("PayDate")]
        public DateTime PayDate { get; set; } = Consts.MIN_DATE;
        [JsonProperty("TranDate")]
        public DateTime TranDate { get; set; } = Consts.MIN_DATE;
        [JsonProperty("TranTime")]
        public DateTime TranTime { get; set; } = Consts.MIN_DATE;
    }
    /// <summary>
    /// One row per counter session and currency, giving a row count and a total amount.
    /// </summary>
    public class BulkPaymentOfflineCounterSessionModel
    {
        [JsonProperty("CounterSessionId")]
        public int CounterSessionId { get; set; }
        [JsonProperty("CurrencyId")]
        public int CurrencyId { get; set; }
        [JsonProperty("Currency")]
        public string Currency { get; set; }
        [JsonProperty("RowCount")]
        public int RowCount { get; set; }
        [JsonProperty("Amount")]
        public decimal Amount { get; set; }
    }
}
