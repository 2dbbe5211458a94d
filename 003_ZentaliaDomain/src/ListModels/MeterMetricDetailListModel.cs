/*
 * Detail row of a meter metric, keyed by a long Id and copied from a MeterMetricDetail. It gives
 * register codes, accumulated values with units for reading and billing, and a priority order.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class MeterMetricDetailListModel : LongBaseListModel
    {
        public MeterMetricDetailListModel() { }
        public MeterMetricDetailListModel(MeterMetricDetail model) : base(model) { }
        public string MeterRegister { get; set; }
        public string TimeOfUseRegisterCode { get; set; }
        /// <summary>
        /// Both accumulations are float, not decimal, so they hold binary approximations.
        /// </summary>
        public float  Accumulative { get; set; }
        public string Unit { get; set; }
        public float BillingAccumulative { get; set; }
        public string BillingUnit { get; set; }
        public int PriorityOrder { get; set; }
        public string Note { get; set; }
    }
}
