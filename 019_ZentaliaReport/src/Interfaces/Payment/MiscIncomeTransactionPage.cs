using Zentalia.Report.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Payment
{
    /// <summary>
    /// Report page of the miscellaneous income transactions for a period and branches, shown with the MiscIncomeTransactionReport layout.
    /// </summary>
    public class MiscIncomeTransactionPage : BranchPeriodReportPage
    {
        public MiscIncomeTransactionPage() : base("MiscIncomeTransactionReport", Resources.MiscIncomeTransaction, js => PaymentCoreReportAPI.Instance.MiscIncomeTransaction(js))
        {
        }
    }
}
