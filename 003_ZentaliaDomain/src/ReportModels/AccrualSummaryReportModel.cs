/*
 * Defines a summary row of an accrual report: who created it and when, a target date, integer
 * fields for branch, consumer, connection type, customer type and transformer, kWh and kVar
 * totals, and one amount string per currency.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels  
{
    public class AccrualSummaryReportModel
    {
        [JsonProperty("crBy")]
        public string CreatedBy { get; set; }
        
        [JsonProperty("crOn")]
        public string CreatedOn { get; set; }
        
        [JsonProperty("date")]
        public string TargetDate { get; set; }

        /// <summary>
        /// These fields share their names with string fields in the detail models, but here they
        /// are int.
        /// </summary>
        [JsonProperty("brn")]
        public int Branch { get; set; }

        [JsonProperty("con")]
        public int Consumer { get; set; }

        [JsonProperty("cnt")]
        public int ConnectionType { get; set; }

        [JsonProperty("cst")]
        public int CustomerType { get; set; }

        [JsonProperty("tra")]
        public int Transformer { get; set; }

        [JsonProperty("kWh")]
        public decimal TotalkWh { get; set; }
        [JsonProperty("kVar")]
        public decimal TotalkVar { get; set; }

        /// <summary>
        /// The currency totals are strings, so any number formatting is done before the row is
        /// filled.
        /// </summary>
        [JsonProperty("khr")]
        public string TotalAmountKHR { get; set; }
        
        [JsonProperty("usd")]
        public string TotalAmountUSD { get; set; }
    }
}
