/*
 * Reuses the domain InstallationCurrentSummaryReportModel unchanged, under a different class name
 * in Customer models.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationCurD : Domain.ReportModels.InstallationCurrentSummaryReportModel
    {
    }
}
