using System.Linq;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Picks a billing cycle of the branch (the feeder's, or of a group and status when given),
    /// searched by the typed text.
    /// </summary>
    public class ChooseBillingCycleDialog : ExtSelectListItemsDialog, ISearchForm
    {
        public ChooseBillingCycleDialog(string text, int feederId, int billingCycleGroupId = 0, BillingStatus? status = null, int branchId = 0, bool multiSelect = false)
            : base(p => BillingCycleAPI.Instance.Search(p).ToDropDownItemModelList(),
                  new BillingCycleSearch { FeederId = feederId, BillingCycleGroupId = billingCycleGroupId, Status = status, BranchId = branchId == 0 ? ShareAPI.Instance.Branch?.Id ?? 0 : branchId },
                  title: Resources.Search + " " + Resources.BillingCycle, multiSelect: multiSelect)
        {
            SearchText = text ?? string.Empty;
        }

        public object SelectedObject { get => SelectedItems.FirstOrDefault()?.ItemObject; set { } }
    }
}
