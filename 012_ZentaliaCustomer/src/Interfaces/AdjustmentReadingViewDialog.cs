using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Shows a reading adjustment of an invoice: the same view as an amount adjustment.
    /// </summary>
    public class AdjustmentReadingViewDialog : AdjustmentAmountViewDialog
    {
        public AdjustmentReadingViewDialog(long invoiceId, Installation installation) : base(invoiceId, installation)
        {
            Text = Domain.Resources.ReadingAdjustment;
        }
    }
}
