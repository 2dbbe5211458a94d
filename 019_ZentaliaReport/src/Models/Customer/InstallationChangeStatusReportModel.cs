/*
 * Subclasses the domain InstallationChangeStatusReportModel and adds nothing, so it behaves
 * exactly as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationChangeStatusReportModel : Domain.ReportModels.InstallationChangeStatusReportModel
    {
    }
}
