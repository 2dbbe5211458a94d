/*
 * Holds one row of a consumer's invoice history: dates, status, two consumption figures and the
 * amount. Json.NET reads and writes the two consumption figures under the keys "kWh" and "kVar".
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerInvoiceHistoryModel
    {
        public long InvoiceId { get; set; }
        public string InvoiceNo { get; set; }
        public string InvoiceTitle { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime DueDate { get; set; }
        /// <summary>
        /// Status is held both as text and as the InvoiceStatus enum. Nothing in this model keeps
        /// the two in step, so whoever fills it must set both.
        /// </summary>
        public string InvoiceStatus { get; set; }
        public InvoiceStatus InvoiceStatusEnum { get; set; }
        public string InvoiceStatusColor { get; set; }
        [JsonProperty("kWh")] public decimal Consumption1 { get; set; }
        [JsonProperty("kVar")] public decimal Consumption2 { get; set; }
        public string Currency { get; set; }
        public decimal TotalAmount { get; set; }
        public string TotalAmountStr { get; set; }
    }
}
