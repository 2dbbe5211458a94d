/*
 * Adds no members; re-exposes the domain summary line model under the Payment namespace.
 */
using Zentalia.Domain.Models;
namespace Zentalia.Report.Models.Payment {
    public class CounterSessionSummaryReportLineModel : Zentalia.Domain.ReportModels.CounterSessionSummaryReportLineModel {

    }
}
