/*
 * Adds three string properties and one integer property to the inherited quarter report model.
 */
namespace Zentalia.DI.Interfaces
{
    public class T01TempModel:Models.T01QuarterReportModel
    {
        public string CapacityDisplay { get; set; }
        public int NumberOfUsed { get; set; }
        public string PeriodDisplay { get; set; }
        public string PeriodRateDisplay { get; set; }
    }
}
