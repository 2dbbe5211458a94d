using Zentalia.Report.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Payment
{
    /// <summary>
    /// Report page of the interest on late payments for a period and branches, shown with the InterestLatePaymentReport layout.
    /// </summary>
    public class InterestLatePaymentPage : BranchPeriodReportPage
    {
        public InterestLatePaymentPage() : base("InterestLatePaymentReport", Resources.InterestLatePaymentReport, js => PaymentCoreReportAPI.Instance.InterestLatePaymentDynamicReport(js))
        {
        }
    }
}
