/*
 * Holds one receipt line of a per-counter receipt detail report: company and branch, payment
 * method, reference number, consumer, counter, type, entry and transaction dates, amount,
 * currency, receiver and note. Every property maps to a short JSON key through Newtonsoft
 * attributes, so serialized data must use those keys rather than the C# names.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels
{
    public class ReceiptDetailByCounterReportModel
    {
        [JsonProperty("comId")]
        public int CompanyId { get; set; }
        [JsonProperty("brnId")]
        public int BranchId { get; set; }
        [JsonProperty("com")]
        public string Company { get; set; }
        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }
        [JsonProperty("brn")]
        public string Branch { get; set; }
        [JsonProperty("pmId")]
        public int PaymentMethodId { get; set; }
        [JsonProperty("pmCode")]
        public string PaymentMethodCode { get; set; }
        [JsonProperty("pm")]
        public string PaymentMethod { get; set; }
        [JsonProperty("refNo")]
        public string RefNo { get; set; }
        [JsonProperty("consCode")]
        public string ConsumerCode { get; set; }
        [JsonProperty("cons")]
        public string Consumer { get; set; }
        /// <summary>
        /// Here cntId, cntCode and cnt are counter keys, while the connection-type models use cnt
        /// and cntCode for a connection type. The same key means different things across these
        /// models.
        /// </summary>
        [JsonProperty("cntId")]
        public int CounterId { get; set; }
        [JsonProperty("cntCode")]
        public string CounterCode { get; set; }
        [JsonProperty("cnt")]
        public string Counter { get; set; }
        [JsonProperty("cntRT")]
        public int CounterRefType { get; set; }
        [JsonProperty("typ")]
        public string Type { get; set; }
        [JsonProperty("enDate")]
        public DateTime EntryDate { get; set; }
        [JsonProperty("trnDate")]
        public DateTime TransDate { get; set; }
        [JsonProperty("amo")]
        public decimal Amount { get; set; }
        [JsonProperty("amoStr")]
        public string AmountString { get; set; }
        [JsonProperty("curId")]
        public int CurrencyId { get; set; }
        [JsonProperty("recBy")]
        public string ReceiptBy { get; set; }
        [JsonProperty("note")]
        public string Note { get; set; }
    }
}
