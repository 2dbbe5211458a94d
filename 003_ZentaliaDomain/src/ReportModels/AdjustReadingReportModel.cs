/*
 * Describes one row of a reading-adjustment report, mapping every property to a short JSON key
 * through Json.NET JsonProperty attributes. Numbers are kept next to String twins for display, and
 * the class never converts between them. Any consistency between paired fields, ids and codes
 * rests on the code that builds the row.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels {
    public class AdjustReadingReportModel {
        /// <summary>
        /// Value-type fields default to zero or DateTime.MinValue when their key is missing. A JSON
        /// null for one of them makes Json.NET throw rather than use that default.
        /// </summary>
        [JsonProperty("cmpId")]
        public Int32 CompanyId { get; set; }

        [JsonProperty("brnId")]
        public Int32 BranchId { get; set; }

        [JsonProperty("curId")]
        public Int32 CurrencyId { get; set; }

        [JsonProperty("cmp")]
        public String Company { get; set; }

        [JsonProperty("brnCode")]
        public String BranchCode { get; set; }

        [JsonProperty("brn")]
        public String Branch { get; set; }

        [JsonProperty("conCode")]
        public String ConsumerCode { get; set; }

        [JsonProperty("con")]
        public String Consumer { get; set; }

        [JsonProperty("innCode")]
        public String InstallationCode { get; set; }

        [JsonProperty("innTit")]
        public String InstallationTitle { get; set; }

        [JsonProperty("innType")]
        public String InstallationType { get; set; }

        [JsonProperty("cntCode")]
        public String ConnectionTypeCode { get; set; }

        [JsonProperty("cnt")]
        public String ConnectionType { get; set; }

        [JsonProperty("cstCode")]
        public String CustomerTypeCode { get; set; }

        [JsonProperty("cst")]
        public String CustomerType { get; set; }

        [JsonProperty("accCode")]
        public String AccountItemCode { get; set; }

        [JsonProperty("acc")]
        public String AccountItem { get; set; }

        [JsonProperty("ref")]
        public String RefNo { get; set; }

        [JsonProperty("adjDate")]
        public DateTime AdjustDate { get; set; }

        [JsonProperty("des")]
        public String Description { get; set; }

        /// <summary>
        /// AdjustBy uses the key adj here, whereas the sibling adjustment models use adjBy, so
        /// serialized JSON differs between those reports.
        /// </summary>
        [JsonProperty("adj")]
        public String AdjustBy { get; set; }

        [JsonProperty("met")]
        public String MeterCode { get; set; }

        /// <summary>
        /// The property names Consumtion1 and Consumtion2 are spelled as shown, but their keys csm1
        /// and csm2 match the keys used for consumption in the other report models, so the JSON
        /// shape lines up.
        /// </summary>
        [JsonProperty("csm1")]
        public Decimal Consumtion1 { get; set; }

        [JsonProperty("csm2")]
        public Decimal Consumtion2 { get; set; }

        /// <summary>
        /// MeterClass is keyed class here and has a separate text form under clasStr. Both are set
        /// independently.
        /// </summary>
        [JsonProperty("class")]
        public Int32 MeterClass { get; set; }

        /// <summary>
        /// Amount and Balance each have a String twin under amtStr and balStr. Nothing here formats
        /// one from the other, so both must be filled.
        /// </summary>
        [JsonProperty("amt")]
        public Decimal Amount { get; set; }

        [JsonProperty("amtStr")]
        public String AmountString { get; set; }

        [JsonProperty("bal")]
        public Decimal Balance { get; set; }

        [JsonProperty("balStr")]
        public String BalanceString { get; set; }

        [JsonProperty("clasStr")]
        public String MeterClassString { get; set; }

        [JsonProperty("cab")]
        public String Cabin { get; set; }

        [JsonProperty("fed")]
        public String Feeder { get; set; }

        [JsonProperty("bc")]
        public String BoxCode { get; set; }
    }
}
