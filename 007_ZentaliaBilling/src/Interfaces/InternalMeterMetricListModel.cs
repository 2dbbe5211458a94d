/*
 * Adds a settable boolean Checked and an integer RowNo to the inherited meter metric list model.
 */
using Zentalia.Domain.ListModels;

namespace Zentalia.Billing.Interfaces
{
    internal class InternalMeterMetricListModel : MeterMetricListModel
    {
        public bool Checked { get; set; }
        public int RowNo { get; set; }
    }
}
