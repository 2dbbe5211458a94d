/*
 * One row of quarterly report table T11 per village within district and commune: low and medium
 * voltage energy sold, families, customers, a customer rate, and flags for the voltage levels
 * distributed there.
 */
namespace Zentalia.DI.Models
{
    public class T11QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int RefId { get; set; }
        public string District { get; set; }
        public string Commune { get; set; }
        public string Village { get; set; }
        public decimal LowVoltageEnergySold { get; set; }
        public decimal MediumVoltageEnergySold { get; set; }
        public int TotalFamilies { get; set; }
        public int TotalCustomer { get; set; }  
        /// <summary>
        /// Stored as set, not derived here from TotalCustomer and TotalFamilies.
        /// </summary>
        public decimal CustomerRate { get; set; }
        public bool IsLowVoltageDistributed { get; set; }
        public bool IsMediumVoltageDistributed { get; set; }
        public string Note { get; set; } = string.Empty;
    }
}
