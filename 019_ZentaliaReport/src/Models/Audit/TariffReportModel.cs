/*
 * Reuses the domain TariffReportModel unchanged, under the Audit models namespace.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Audit
{
    public class TariffReportModel : Domain.ReportModels.TariffReportModel
    {
    }
}
