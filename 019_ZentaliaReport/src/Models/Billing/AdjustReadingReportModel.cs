/*
 * Reuses the domain AdjustReadingReportModel unchanged, under the Billing models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Billing
{
    public class AdjustReadingReportModel : Domain.ReportModels.AdjustReadingReportModel
    {
    }
}
