using System.Collections.Generic;
using System.Linq;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the cycle and instant billings of the current branch whose data has not reached the
    /// bill gateway (digital bill) yet.
    /// </summary>
    public class BGHangedSyncBillingDataPage : ListPage
    {
        public BGHangedSyncBillingDataPage() : base(Properties.Resources.HangedSyncBGDataDigitalBill, text =>
        {
            var result = BillingAPI.Instance.GetHangedSyncBGDataBillings(new BGSyncHangedBillingSearch
            {
                Search = text,
                BranchIds = new List<int> { ShareAPI.Instance.Branch.Id }
            });
            return (result?.CycleBillings ?? new List<BillingListModel>()).Concat(result?.InstantBillings ?? new List<BillingListModel>()).ToList();
        })
        {
        }
    }
}
