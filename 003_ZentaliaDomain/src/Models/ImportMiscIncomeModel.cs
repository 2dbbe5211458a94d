/*
 * Carries an imported misc income header read from JSON. JsonProperty attributes bind a short key
 * to each property, and the details key fills MiscIncomeDetail with ImportMiscIncomeDetailModel
 * lines.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class ImportMiscIncomeModel
    {
        [JsonProperty("brnId")]
        public int BranchId { get; set; }

        [JsonProperty("curId")]
        public int CurrencyId { get; set; }

        [JsonProperty("consCode")]
        public string ConsumerCode { get; set; }

        [JsonProperty("cusName")]
        public string CustomerName { get; set; }

        [JsonProperty("trnNo")]
        public string TranNo { get; set; }

        /// <summary>
        /// EntryDate (entDate) and TranDate (trnDate) are read from separate keys. Neither has a
        /// default, so a missing key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("entDate")]
        public DateTime EntryDate { get; set; }

        [JsonProperty("trnDate")]
        public DateTime TranDate { get; set; }

        [JsonProperty("tot")]
        public decimal Total { get; set; }

        [JsonProperty("pmtId")]
        public int PaymentMethodId { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("cntId")]
        public int CounterId { get; set; }

        [JsonProperty("trnBy")]
        public string TranBy { get; set; }

        [JsonProperty("refNo")]
        public string RefNo { get; set; }

        /// <summary>
        /// Has no initializer, so the list stays null when the JSON has no details key.
        /// </summary>
        [JsonProperty("details")]
        public List<ImportMiscIncomeDetailModel> MiscIncomeDetail{get;set;}
    }
}
