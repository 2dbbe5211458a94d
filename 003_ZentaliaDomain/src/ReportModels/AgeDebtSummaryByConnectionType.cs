/*
 * Represents a summary row keyed by currency, connection type and account division, with amount
 * columns P1 to P5 and Total; it inherits from ReportBaseModel.
 */
using System;
using Newtonsoft.Json;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtSummaryByConnectionType : ReportBaseModel
    {
        /// <summary>
        /// Newtonsoft.Json reads and writes each property under the short name in its JsonProperty
        /// attribute, so clients see those keys, not the C# names. Renaming a property is harmless,
        /// but changing a key breaks any JSON that uses the old one.
        /// </summary>
        [JsonProperty("curId")] public int CurrencyId { get; set; }

        [JsonProperty("conId")] public int ConnectionTypeId { get; set; }

        [JsonProperty("conCode")] public string ConnectionTypeCode { get; set; }

        [JsonProperty("con")] public string ConnectionType { get; set; }

        [JsonProperty("acdId")] public int AccountDivisionId { get; set; }

        [JsonProperty("acdCode")] public string AccountDivisionCode { get; set; }

        [JsonProperty("acd")] public string AccountDivision { get; set; }

        [JsonProperty("tDate")] public DateTime TransDate { get; set; }

        [JsonProperty("p1")] public decimal P1 { get; set; }

        [JsonProperty("p2")] public decimal P2 { get; set; }

        [JsonProperty("p3")] public decimal P3 { get; set; }

        [JsonProperty("p4")] public decimal P4 { get; set; }

        [JsonProperty("p5")] public decimal P5 { get; set; }

        [JsonProperty("t")] public decimal Total { get; set; }
    }
}
