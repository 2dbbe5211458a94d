using Zentalia.Report.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Payment
{
    /// <summary>
    /// Report page of receipts summed by customer type for a period and branches, shown with the ReceiptSummaryByCustomerTypeReport layout.
    /// </summary>
    public class ReceiptSummaryCustomerTypePage : BranchPeriodReportPage
    {
        public ReceiptSummaryCustomerTypePage() : base("ReceiptSummaryByCustomerTypeReport", Resources.ReceiptSummaryCustomerTypeReport, js => PaymentCoreReportAPI.Instance.ReceiptSummaryCustomerTypeDynamicReport(js))
        {
        }
    }
}
