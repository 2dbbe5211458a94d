/*
 * Describes one receipt line of an inter-company payment detail: the consumer, receipt, payment
 * method, counter, branch and company on one side, and the other company and branch on the other.
 * Newtonsoft.Json attributes give each property a short key, and no member computes anything.
 */
using System;
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class InterCompanyPaymentDetailReportModel
    {
        [JsonProperty("conCode")] public string ConsumerCode { get; set; }
        [JsonProperty("cus")] public string CustomerName { get; set; }
        [JsonProperty("recNo")] public string ReceiptNo { get; set; }
        [JsonProperty("curId")] public int CurrencyId { get; set; }
        /// <summary>
        /// ReceiptDate and TranDate are two independent non-nullable DateTime values. An absent
        /// recDate or trnDate key leaves DateTime.MinValue, not null.
        /// </summary>
        [JsonProperty("recDate")] public DateTime ReceiptDate { get; set; }
        [JsonProperty("trnDate")] public DateTime TranDate { get; set; }
        [JsonProperty("pmt")] public string PaymentMethod { get; set; }
        [JsonProperty("couCode")] public string CounterCode { get; set; }
        [JsonProperty("cou")] public string Counter { get; set; }
        [JsonProperty("brnCode")] public string BranchCode { get; set; }
        [JsonProperty("brn")] public string Branch { get; set; }
        [JsonProperty("comCode")] public string CompanyCode { get; set; }
        [JsonProperty("com")] public string Company { get; set; }
        [JsonProperty("amo")] public decimal Amount { get; set; }
        /// <summary>
        /// AmountString is stored under its own key amoStr, next to the decimal Amount. Nothing
        /// here derives one from the other, so changing Amount leaves AmountString as it was.
        /// </summary>
        [JsonProperty("amoStr")] public string AmountString { get; set; }
        [JsonProperty("othComCode")] public string OtherCompanyCode { get; set; }
        [JsonProperty("othCom")] public string OtherCompany { get; set; }
        [JsonProperty("othBrnCode")] public string OtherBranchCode { get; set; }
        [JsonProperty("othBrn")] public string OtherBranch { get; set; }
        /// <summary>
        /// Note is a plain string and stays null when the note key is missing.
        /// </summary>
        [JsonProperty("note")] public string Note { get; set; }
    }
}
