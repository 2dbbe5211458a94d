/*
 * Reuses the domain InstallationZeroBillReportModel unchanged, under the Billing models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;

namespace Zentalia.Report.Models.Billing
{
    public class InstallationZeroBillReportModel : Domain.ReportModels.InstallationZeroBillReportModel
    {
    }
}
