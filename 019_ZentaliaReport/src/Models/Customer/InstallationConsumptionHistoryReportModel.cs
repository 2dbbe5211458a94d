using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.Templates;
using Zentalia.Report.Logics;
using Zentalia.Base.Extensions;

namespace Zentalia.Report.Models.Customer
{
    /// <summary>
    /// Empty subclass; every column comes from the domain consumption history model.
    /// </summary>
    public class InstallationConsumptionHistoryReportModel : Domain.ReportModels.InstallationConsumptionHistoryReportModel
    {
    }
}
