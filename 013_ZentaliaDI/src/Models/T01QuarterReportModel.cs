/*
 * One row of quarterly report table T01, keyed by report run and factory, with capacity, fuel type
 * and meter dates.
 */
namespace Zentalia.DI.Models
{
    public class T01QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int RefId { get; set; }
        public int FactoryId { get; set; }
        public string FactoryCode { get; set; }
        public string Factory { get; set; }
        public string FactoryName { get; set; }
        public decimal Capacity { get; set; }
        public string PowerMeasure { get; set; }
        public int NumberOfUsed { get; set; }
        /// <summary>
        /// Computed on each read: for example, Capacity 250 and NumberOfUsed 4 give 1000.
        /// </summary>
        public decimal TotalCapacity { get { return Capacity * NumberOfUsed; } }
        public int FuelTypeId { get; set; }
        public string FuelType { get; set; }
        public string MeterInstalledDates { get; set; }
        public decimal Period { get; set; }
        public string Note { get; set; }
    }
}
