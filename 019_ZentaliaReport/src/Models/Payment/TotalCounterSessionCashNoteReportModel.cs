/*
 * Adds no members; re-exposes the domain report model of the same name under
 * Zentalia.Report.Models.Payment for reports.
 */
namespace Zentalia.Report.Models.Payment {
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Helpers;
    using Zentalia.Domain.Models;
    using Zentalia.Report.Models;

    public class TotalCounterSessionCashNoteReportModel : Zentalia.Domain.ReportModels.TotalCounterSessionCashNoteReportModel {

    }
}
