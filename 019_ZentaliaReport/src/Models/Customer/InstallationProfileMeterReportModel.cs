/*
 * Subclasses the domain InstallationProfileMeterReportModel with an empty body, so every member it
 * has comes from that base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Logics;
using Zentalia.Domain.Enums;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationProfileMeterReportModel : Domain.ReportModels.InstallationProfileMeterReportModel
    {
    }
}
