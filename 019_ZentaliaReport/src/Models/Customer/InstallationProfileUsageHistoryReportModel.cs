/*
 * Subclasses the domain InstallationProfileUsageHistoryReportModel and adds nothing, so it behaves
 * exactly as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationProfileUsageHistoryReportModel : Domain.ReportModels.InstallationProfileUsageHistoryReportModel
    {
    }
}
