/*
 * Holds one row of a late-payment interest report: branch, transformer, connection and customer
 * types, consumer, status, the invoice, due and receipt dates, a day count, and the debt,
 * allocated and interest amounts. Most properties map to short JSON keys through Newtonsoft
 * attributes, and each date has a separate string form.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels
{
    public class InterestLatePaymentReportModel
    {
        [JsonProperty("curId")]
        public int CurrencyId { get; set; }
        [JsonProperty("cmpId")]
        public int CompanyId { get; set; }
        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }
        [JsonProperty("brn")]
        public string Branch { get; set; }
        [JsonProperty("tra")]
        public string Transformer { get; set; }
        [JsonProperty("cntCode")]
        public string ConnectionTypeCode { get; set; }
        [JsonProperty("cnt")]
        public string ConnectionType { get; set; }
        [JsonProperty("cstCode")]
        public string CustomerTypeCode { get; set; }
        [JsonProperty("cst")]
        public string CustomerType { get; set; }
        [JsonProperty("conCode")]
        public string ConsumerCode { get; set; }
        [JsonProperty("con")]
        public string Consumer { get; set; }
        [JsonProperty("stu")]
        public int Status { get; set; }
        [JsonProperty("stuStr")]
        public string StatusString { get; set; }
        [JsonProperty("bilDate")]
        public DateTime InvoiceDate { get; set; }
        [JsonProperty("bilDateStr")]
        public string InvoiceDateString { get; set; }
        /// <summary>
        /// DueDate has no JsonProperty, so Newtonsoft reads and writes it under its own name
        /// DueDate, unlike its dueDateStr string twin.
        /// </summary>
        public DateTime DueDate { get; set; }
        [JsonProperty("dueDateStr")]
        public string DueDateString { get; set; }
        [JsonProperty("recDate")]
        public DateTime ReceiptDate { get; set; }
        [JsonProperty("recDateStr")]
        public string ReceiptDateString { get; set; }
        /// <summary>
        /// Days also carries no attribute and uses its own name; the class does not compute it from
        /// the dates.
        /// </summary>
        public int Days { get; set; }
        [JsonProperty("debt")]
        public decimal DebtAmount { get; set; }
        [JsonProperty("alloc")]
        public decimal AllocAmount { get; set; }
        [JsonProperty("inter")]
        public decimal InterestAmount { get; set; }
    }
}
