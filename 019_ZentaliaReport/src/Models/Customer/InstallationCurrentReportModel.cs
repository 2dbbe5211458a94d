/*
 * Reuses the domain InstallationCurrentReportModel unchanged, under the Customer models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationCurrentReportModel : Domain.ReportModels.InstallationCurrentReportModel
    {
    }
}
