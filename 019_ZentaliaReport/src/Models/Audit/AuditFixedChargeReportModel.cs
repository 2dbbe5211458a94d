/*
 * Reuses the domain AuditFixedChargeReportModel unchanged, under the Audit models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;

namespace Zentalia.Report.Models.Audit
{
    public class AuditFixedChargeReportModel : Domain.ReportModels.AuditFixedChargeReportModel
    {
    }
}
