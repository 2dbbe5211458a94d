/*
 * Carries one flat row of journal data: company, ledger, date, references, account item, note,
 * amount, consumer and reason. It has no behaviour. Newtonsoft's JsonProperty attributes give each
 * property a short JSON key. Serialized output and incoming JSON both use those keys rather than
 * the C# names, so a property can be renamed freely, but changing a key breaks anything that reads
 * it.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels
{
    public class DailyJournalEntryReportModel
    {
        [JsonProperty("cmpId")]
        public int CompanyId { get; set; }
        [JsonProperty("cmpCode")]
        public string CompanyCode { get; set; }
        [JsonProperty("cmp")]
        public string Company { get; set; }
        [JsonProperty("cur")]
        public int CurrencyId { get; set; }
        [JsonProperty("lId")]
        public int LedgerId { get; set; }
        [JsonProperty("lCode")]
        public string LedgerCode { get; set; }
        [JsonProperty("l")]
        public string Ledger { get; set; }
        [JsonProperty("lg")]
        public string LedgerGroup { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so a row built without a date holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        [JsonProperty("date")]
        public DateTime TransDate { get; set; }
        [JsonProperty("ref")]
        public string RefNo { get; set; }
        [JsonProperty("aRef")]
        public string AlternateRefNo { get; set; }
        [JsonProperty("acCode")]
        public string AccountItemCode { get; set; }
        [JsonProperty("ac")]
        public string AccountItem { get; set; }
        [JsonProperty("note")]
        public string Note { get; set; }
        /// <summary>
        /// Amount and AmountString are independent auto-properties. Setting one never updates the
        /// other, so the code that fills the row must keep them matching.
        /// </summary>
        [JsonProperty("amt")]
        public decimal Amount { get; set; }
        [JsonProperty("amtStr")]
        public string AmountString { get; set; }
        /// <summary>
        /// RefId is a long, unlike the int ids above, so it can hold values beyond the int range.
        /// </summary>
        [JsonProperty("rId")]
        public long RefId { get; set; }
        [JsonProperty("conCode")]
        public string ConsumerCode { get; set; }
        [JsonProperty("con")]
        public string Consumer { get; set; }
        [JsonProperty("conLatin")]
        public string ConsumerLatin { get; set; }
        [JsonProperty("rs")]
        public string Reason { get; set; }
    }
}
