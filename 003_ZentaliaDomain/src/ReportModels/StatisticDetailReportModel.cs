/*
 * Holds one invoice-level statistics row with ids and codes for branch, consumer, currency,
 * account item, transformer, connection type and customer type, plus the invoice date, meter
 * class, amount and quantity. Newtonsoft.Json attributes map every property to a short key, and
 * the class has no logic.
 */
using System;
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class StatisticDetailReportModel
    {
        [JsonProperty("brnId")] public int BranchId { get; set; }
        /// <summary>
        /// InvoiceId is typed string, unlike the other ids here, which are all int.
        /// </summary>
        [JsonProperty("invId")] public string InvoiceId { get; set; }
        [JsonProperty("conId")] public int ConsumerId { get; set; }
        /// <summary>
        /// In this class CurrencyId is read and written under the key cur, not curId. The JSON
        /// produced here differs from the inter-company models on that key.
        /// </summary>
        [JsonProperty("cur")] public int CurrencyId { get; set; }
        [JsonProperty("accId")] public int AccountItemId { get; set; }
        [JsonProperty("traId")] public int TransformerId { get; set; }
        [JsonProperty("cntId")] public int ConnectionTypeId { get; set; }
        [JsonProperty("cstId")] public int CustomerTypeId { get; set; }
        [JsonProperty("brnCode")] public string BranchCode { get; set; }
        [JsonProperty("brn")] public string Branch { get; set; }
        [JsonProperty("conCode")] public string ConsumerCode { get; set; }
        [JsonProperty("con")] public string Consumer { get; set; }
        [JsonProperty("inv")] public string InvoiceNo { get; set; }
        [JsonProperty("tra")] public string Transformer { get; set; }
        [JsonProperty("cntCode")] public string ConnectionTypeCode { get; set; }
        [JsonProperty("cstCode")] public string CustomerTypeCode { get; set; }
        [JsonProperty("accCode")] public string AccountItemCode { get; set; }
        /// <summary>
        /// InvoiceDate is a non-nullable DateTime, so a missing date key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("date")] public DateTime InvoiceDate { get; set; }
        [JsonProperty("mClass")] public int MeterClass { get; set; }
        /// <summary>
        /// MeterClass and MeterClassString are separate values. Setting the int leaves the string
        /// untouched.
        /// </summary>
        [JsonProperty("mClassStr")] public string MeterClassString { get; set; }
        [JsonProperty("amt")] public decimal Amount { get; set; }
        /// <summary>
        /// Quantity is a decimal, so fractional quantities keep their fraction through
        /// serialization.
        /// </summary>
        [JsonProperty("qty")] public decimal Quantity { get; set; }
    }
}
