/*
 * List row for a billing period. Period is kept as the enum value, with Interval as a plain int.
 * The entity constructor relies on BaseListModel's Copier.CopyTo call.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class BillingPeriodListModel : BaseListModel
    {
        public new string Note { get; set; } = "";

        public BillingPeriodListModel() : base()
        {

        }

        public BillingPeriodListModel(BillingPeriod billingPeriod) : base(billingPeriod)
        {

        }

        public string Name { get; set; }
        public Period Period { get; set; }
        /// <summary>
        /// Stays 0 unless it is assigned.
        /// </summary>
        public int Interval { get; set; }
    }
}
