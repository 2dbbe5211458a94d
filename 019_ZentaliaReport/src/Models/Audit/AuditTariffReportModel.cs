/*
 * Reuses the domain AuditTariffReportModel unchanged, under the Audit models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Audit
{
    public class AuditTariffReportModel : Domain.ReportModels.AuditTariffReportModel
    {

    }
}
