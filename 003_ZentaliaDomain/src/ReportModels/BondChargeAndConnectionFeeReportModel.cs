/*
 * Holds one row of a bond-fee and non-bond-fee report, covering a counter, a receipt, a consumer,
 * an installation, a transformer and a branch. Newtonsoft.Json attributes map each property to a
 * short JSON key in both directions, and the class has no logic of its own.
 */
using System;
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class BondChargeAndConnectionFeeReportModel
    {
        [JsonProperty("coid")] public int CounterId { get; set; }
        [JsonProperty("con")] public string CounterName { get; set; }
        [JsonProperty("coc")] public string CounterCode { get; set; }
        /// <summary>
        /// ReceiptId is a long, so it can hold ids above the int ceiling of 2,147,483,647. The int
        /// CounterId, CurrencyId and BranchId cannot.
        /// </summary>
        [JsonProperty("rcid")] public long ReceiptId { get; set; }
        [JsonProperty("rcn")] public string ReceiptNo { get; set; }
        [JsonProperty("csmc")] public string ConsumerCode { get; set; }
        [JsonProperty("csmn")] public string CossumerName { get; set; }
        [JsonProperty("inr")] public string InstallationRefNo { get; set; }
        [JsonProperty("trc")] public string TransformerCode { get; set; }
        /// <summary>
        /// BondFee and NoneBondFee are separate decimals. Nothing here adds them up, and either one
        /// reads as zero when its key is missing from the JSON.
        /// </summary>
        [JsonProperty("bfe")] public decimal BondFee { get; set; }
        [JsonProperty("nbfe")] public decimal NoneBondFee { get; set; }
        /// <summary>
        /// TransDate is a non-nullable DateTime. If td is absent during deserialization, it keeps
        /// DateTime.MinValue instead of becoming null.
        /// </summary>
        [JsonProperty("td")] public DateTime TransDate { get; set; }
        [JsonProperty("cid")] public int CurrencyId { get; set; }
        [JsonProperty("brid")] public int BranchId { get; set; }
        [JsonProperty("brc")] public string BranchCode { get; set; }
        [JsonProperty("brn")] public string BranchName { get; set; }
        [JsonProperty("inst")] public string InstallationType { get; set; }
        [JsonProperty("custt")] public string CustomerType { get; set; }
    }
}
