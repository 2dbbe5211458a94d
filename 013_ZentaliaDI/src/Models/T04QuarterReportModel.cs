/*
 * One row of quarterly report table T04 describing transformers by phase, capacity and quantity,
 * with voltages, type and owner held both as numbers and as text.
 */
namespace Zentalia.DI.Models
{
    public class T04QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int Phase { get; set; }
        public decimal Capacity { get; set; }
        public int Quantity { get; set; }
        public decimal LowVoltage { get; set; }
        public decimal HighVoltage { get; set; }
        public string VoltageDisplay { get; set; }
        public string VoltageMeasure { get; set; }
        public string TransformerType { get; set; }
        public int Owner { get; set; }
        public string OwnerText { get; set; }
        public string Other { get; set; }
    }
}
