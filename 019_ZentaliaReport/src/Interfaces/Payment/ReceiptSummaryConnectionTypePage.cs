using Zentalia.Report.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Payment
{
    /// <summary>
    /// Report page of receipts summed by connection type for a period and branches, shown with the ReceiptSummaryByConnectionTypeReport layout.
    /// </summary>
    public class ReceiptSummaryConnectionTypePage : BranchPeriodReportPage
    {
        public ReceiptSummaryConnectionTypePage() : base("ReceiptSummaryByConnectionTypeReport", Resources.ReceiptSummaryConnectionTypeReport, js => PaymentCoreReportAPI.Instance.ReceiptSummaryConnectionTypeDynamicReport(js))
        {
        }
    }
}
