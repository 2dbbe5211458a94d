using Zentalia.Domain.Models;

namespace Zentalia.Report.Models {
    /// <summary>
    /// Adds no members; exposes the domain model of the same name under Zentalia.Report.Models.
    /// </summary>
    public class ConsolidateBondSummaryByCustomerTypeReportModel : Zentalia.Domain.ReportModels.ConsolidateBondSummaryByCustomerTypeReportModel{

    }
}
