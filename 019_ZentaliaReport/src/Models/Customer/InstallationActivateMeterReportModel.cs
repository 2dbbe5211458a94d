/*
 * Subclasses the domain InstallationActivateMeterReportModel with an empty body, so every member
 * it has comes from that base.
 */
using System.Drawing.Printing;
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationActivateMeterReportModel : Domain.ReportModels.InstallationActivateMeterReportModel
    {
    }
}
