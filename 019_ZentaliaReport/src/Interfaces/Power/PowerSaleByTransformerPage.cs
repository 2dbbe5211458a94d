using Zentalia.Report.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Power
{
    /// <summary>
    /// Report page of the power sold by transformer for a period and branches, shown with the PowerSaleByTransformerReport layout.
    /// </summary>
    public class PowerSaleByTransformerPage : BranchPeriodReportPage
    {
        public PowerSaleByTransformerPage() : base("PowerSaleByTransformerReport", Resources.PowerSaleByTransformer, js => PowerReportAPI.Instance.PowerSaleByTransformer(js))
        {
        }
    }
}
