/*
 * Holds one grouped row keyed by branch and customer type with an int CNT. There are no
 * serialization attributes, so JSON.NET would use the property names as keys.
 */
namespace Zentalia.Domain.ReportModels
{
    public class InstallationCurrentSummaryReportModel
    {
        public int BranchId { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public int CustomerTypeId { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public int CNT { get; set; }
    }
}
