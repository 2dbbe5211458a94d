using Zentalia.Report.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Payment
{
    /// <summary>
    /// Report page of the bond detail rows (BondReportAPI.BondDetail) for a period and branches, shown with the BondDetailReport layout.
    /// </summary>
    public class BondDetailPage : BranchPeriodReportPage
    {
        public BondDetailPage() : base("BondDetailReport", Resources.BondDetail, js => BondReportAPI.Instance.BondDetail(js))
        {
        }
    }
}
