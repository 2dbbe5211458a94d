/*
 * Defines a transformer row of a power generation report with one decimal column per tariff. The
 * columns are SOLRAZO1 to SOLRAZO6, IND2, and OtherkWh and OtherkVar. No property has a
 * JsonProperty attribute, so Newtonsoft writes each under its C# name, and renaming a property
 * changes the JSON key.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels  
{
    public class PowerGenerationByTransformerTariffReportModel
    {
        public int CompanyId { get; set; }
        
        public int BranchId { get; set; }
        
        public int TransformerId { get; set; }
        
        public string BranchCode { get; set; }
        
        public string Branch { get; set; }
        
        public string Transformer { get; set; }
        
        /// <summary>
        /// Each tariff has its own property, so adding a tariff means adding a property here.
        /// </summary>
        public decimal SOLRAZO1 { get; set; }
        
        public decimal SOLRAZO2 { get; set; }
        
        public decimal SOLRAZO3 { get; set; }
        
        public decimal SOLRAZO4 { get; set; }
        
        public decimal SOLRAZO5 { get; set; }
        
        public decimal SOLRAZO6 { get; set; }
        
        public decimal IND2 { get; set; }
        
        public decimal OtherkWh { get; set; }
        
        public decimal OtherkVar { get; set; }
    }
}
