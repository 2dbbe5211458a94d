/*
 * One distribution line row of quarterly report table T03: low and high voltage with a ready-made
 * voltage text, phase, line length, cable details and an Ordering value.
 */
namespace Zentalia.DI.Models
{
    public class T03QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int DistributionId { get; set; }
        public string Distribution { get; set; }
        public int Ordering { get; set; }
        public decimal LowVoltage { get; set; }
        public decimal HighVoltage { get; set; }
        public string VoltageDisplay { get; set; }
        public decimal Phase { get; set; }
        public decimal LineLength { get; set; }
        public string Cable { get; set; }
        public int CableTypeId { get; set; }
        public string CableType { get; set; }
        public string Other { get; set; }
    }
}
