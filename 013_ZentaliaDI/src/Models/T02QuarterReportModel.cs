/*
 * One monthly row of quarterly report table T02 for a factory: generation, auxiliary use, and fuel
 * and lubricant consumption per fuel grade.
 */
using Zentalia.Base.Domain.Helps;
using Zentalia.DI.Helpers;
namespace Zentalia.DI.Models
{
    public class T02QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int RefId { get; set; }
        public string Description { get; set; }
        public int FactoryId { get; set; }
        public string Factory { get; set; }
        public string FactoryCode { get; set; }
        public int GeneratedMonth { get; set; }
        /// <summary>
        /// Recomputed from GeneratedMonth on every read by DIParse.ToMonthDisplay, so setting
        /// GeneratedMonth is enough to change it.
        /// </summary>
        public string MonthDisplay { get { return DIParse.ToMonthDisplay(GeneratedMonth); } }
        public decimal Generation { get; set; }
        public decimal AuxiliaryUse { get; set; }
        public decimal LFO_DOFuelConsumption { get; set; }
        public decimal HFO_180FuelConsumption { get; set; }
        public decimal HFO_380FuelConsumption { get; set; }
        public decimal FuelConsumption { get; set; }
        public decimal LubConsumption { get; set; }
        public string Note { get; set; }
    }
}
