/*
 * Subclasses the domain InstallationStatusChangeReportModel and adds nothing, so it behaves
 * exactly as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationStatusChangeReportModel : Domain.ReportModels.InstallationStatusChangeReportModel
    {
    }
}
