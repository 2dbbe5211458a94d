/*
 * Holds one row of a per-counter cash note summary, keyed by branch, currency and counter.
 * Json.NET serializes it, with the note fields written under their denomination labels.
 */
using Newtonsoft.Json;

namespace Zentalia.Report.Interfaces.Payment
{
    public class TotalCounterSessionCashNoteSumaryCsvDatasource
    {
        public string BranchCode { get; set; }
        public string Currency { get; set; }
        public string Counter { get; set; }
        /// <summary>
        /// JsonProperty makes Json.NET read and write this value under the label text instead of
        /// CashNote1. Each label pairs a KHR and a USD note, so Currency tells which one applies.
        /// </summary>
        [JsonProperty("100,000(KHR)/100(USD)")]
        public decimal CashNote1 { get; set; }

        [JsonProperty("50,000(KHR)/50(USD)")]
        public decimal CashNote2 { get; set; }

        [JsonProperty("20,000(KHR)/20(USD)")]
        public decimal CashNote3 { get; set; }

        [JsonProperty("15,000(KHR)/10(USD)")]
        public decimal CashNote4 { get; set; }

        [JsonProperty("10,000(KHR)/5(USD)")]
        public decimal CashNote5 { get; set; }

        [JsonProperty("5,000(KHR)/2(USD)")]
        public decimal CashNote6 { get; set; }

        [JsonProperty("2,000(KHR)/1(USD)")]
        public decimal CashNote7 { get; set; }

        /// <summary>
        /// From CashNote8 on, the labels name only KHR notes.
        /// </summary>
        [JsonProperty("1,000(KHR)")]
        public decimal CashNote8 { get; set; }

        [JsonProperty("500(KHR)")]
        public decimal CashNote9 { get; set; }

        [JsonProperty("200(KHR)")]
        public decimal CashNote10 { get; set; }

        [JsonProperty("100(KHR)")]
        public decimal CashNote11 { get; set; }

        [JsonProperty("50(KHR)")]
        public decimal CashNote12 { get; set; }

        /// <summary>
        /// The class computes nothing, so whoever fills the row must set this total.
        /// </summary>
        public decimal TotalAmount { get; set; }
    }
}
