/*
 * List row for a billing cycle group. The entity constructor leaves all setup to BaseListModel's
 * Copier.CopyTo call.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class BillingCycleGroupListModel : BaseListModel
    {
        /// <summary>
        /// Empty string by default, set before the base constructor's copy runs.
        /// </summary>
        public new string Note { get; set; } = "";

        public BillingCycleGroupListModel() : base()
        {

        }

        public BillingCycleGroupListModel(BillingCycleGroup billingCycleGroup) : base(billingCycleGroup)
        {

        }

        public string Name { get; set; }
        /// <summary>
        /// A plain int that stays 0 unless it is set.
        /// </summary>
        public int DayOfMonth { get; set; }
        public string Branch { get; set; }
    }
}
