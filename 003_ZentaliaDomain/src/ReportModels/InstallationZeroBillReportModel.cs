/*
 * Carries one row of a zero-bill installation report, tying each property to a short JSON key
 * through Json.NET JsonProperty attributes. Each row pairs installation and consumer details with
 * one meter's type, code, order, multiplier and last reading. Bond, balance, last read date and
 * status also appear as separately supplied strings. The class performs no calculation or
 * validation.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels {
    public class InstallationZeroBillReportModel {
        /// <summary>
        /// Int32 and Decimal fields default to zero when absent. A JSON null for one of them makes
        /// Json.NET fail.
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

        [JsonProperty("mt")]
        public String MeterType { get; set; }

        /// <summary>
        /// MeterType and MeterCode use the keys mt and ms rather than the longer names seen in
        /// sibling models.
        /// </summary>
        [JsonProperty("ms")]
        public String MeterCode { get; set; }

        /// <summary>
        /// MeterOrdering is a plain Int32 carried under morder, and nothing in this class sorts
        /// rows by it.
        /// </summary>
        [JsonProperty("morder")]
        public Int32 MeterOrdering { get; set; }

        [JsonProperty("mult")]
        public Decimal Multiplier { get; set; }

        [JsonProperty("lRead")]
        public Decimal LastReading { get; set; }

        /// <summary>
        /// LastReadDate falls back to DateTime.MinValue when lReadD is missing. Its text twin
        /// lReadDStr is set independently, so the two can differ.
        /// </summary>
        [JsonProperty("lReadD")]
        public DateTime LastReadDate { get; set; }

        [JsonProperty("bon")]
        public Decimal Bond { get; set; }

        [JsonProperty("bal")]
        public Decimal Balance { get; set; }

        [JsonProperty("bonStr")]
        public String BondString { get; set; }

        [JsonProperty("balStr")]
        public String BalanceString { get; set; }

        [JsonProperty("lReadDStr")]
        public String LastReadDateString { get; set; }

        /// <summary>
        /// ZeroBill and Status are raw Int32 values. Only Status has a readable twin under staStr,
        /// which is filled separately.
        /// </summary>
        [JsonProperty("zBil")]
        public Int32 ZeroBill { get; set; }

        [JsonProperty("sta")]
        public Int32 Status { get; set; }

        [JsonProperty("staStr")]
        public String StatusString { get; set; }

        [JsonProperty("cab")]
        public String Cabin { get; set; }

        [JsonProperty("fed")]
        public String Feeder { get; set; }

        [JsonProperty("bc")]
        public String BoxCode { get; set; }
    }
}
