/*
 * Record page for billing cycle groups that ties both its search and each new group to ShareAPI's
 * current branch. It opens BillingCycleGroupDialog for every add, edit, view or remove.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the BillingCycleGroup records and adds, edits, views and removes them.
    /// </summary>
    public class BillingCycleGroupPage : RecordPage<BillingCycleGroup, int, BillingCycleGroupAPI>
    {
        public BillingCycleGroupPage() : base(Domain.Resources.BillingCycleGroup, () => new BillingCycleGroupSearch { BranchId = ShareAPI.Instance.Branch.Id })
        {
        }

        protected override BillingCycleGroup NewModel() => new BillingCycleGroup { BranchId = ShareAPI.Instance.Branch.Id };

        /// <summary>
        /// True only when the dialog closes with OK; Close gives false.
        /// </summary>
        protected override bool OpenDialog(BillingCycleGroup model, GeneralProcess flag)
        {
            return new BillingCycleGroupDialog(model, flag, this).ShowDialog() == System.Windows.Forms.DialogResult.OK;
        }
    }
}
