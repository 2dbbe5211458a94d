using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Shows a consumption adjustment of an invoice: the same view as an amount adjustment.
    /// </summary>
    public class AdjustmentConsumptionViewDialog : AdjustmentAmountViewDialog
    {
        public AdjustmentConsumptionViewDialog(long invoiceId, Installation installation) : base(invoiceId, installation)
        {
            Text = Domain.Resources.ConsumptionAdjustment;
        }
    }
}
