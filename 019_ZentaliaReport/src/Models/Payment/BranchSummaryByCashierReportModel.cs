/*
 * Adds no members; re-exposes the domain report model of the same name under
 * Zentalia.Report.Models.Payment.
 */
namespace Zentalia.Report.Models.Payment {
    using Zentalia.Domain.Helpers;
    using Zentalia.Domain.Models;
    using Zentalia.Domain.ReportModels;
    using Zentalia.Report.Models;

    public class BranchSummaryByCashierReportModel : Zentalia.Domain.ReportModels.BranchSummaryByCashierReportModel {

    }
}
