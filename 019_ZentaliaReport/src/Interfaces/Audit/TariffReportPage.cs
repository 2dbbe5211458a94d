using Zentalia.Report.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Audit
{
    /// <summary>
    /// Report page of the tariffs (AuditReportAPI.TariffReport) for a period and branches, shown with the TariffReport layout.
    /// </summary>
    public class TariffReportPage : BranchPeriodReportPage
    {
        public TariffReportPage() : base("TariffReport", Resources.TariffReport, js => AuditReportAPI.Instance.TariffReport(js))
        {
        }
    }
}
