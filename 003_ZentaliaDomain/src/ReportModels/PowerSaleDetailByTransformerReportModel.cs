/*
 * Holds one row of active and reactive totals for a company, branch and transformer, with no
 * monthly breakdown and no JSON attributes.
 */
namespace Zentalia.Domain.ReportModels
{
    public class PowerSaleDetailByTransformerReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string Transformer { get; set; }
        public decimal TotalActive { get; set; }
        public decimal TotalReactive { get; set; }
    }
}
