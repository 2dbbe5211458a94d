using Zentalia.Base.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Adds, edits or shows one billing cycle group; after OK, Model is the saved group.
    /// </summary>
    public class BillingCycleGroupDialog : RecordDialog
    {
        public BillingCycleGroupDialog(BillingCycleGroup model, GeneralProcess flag, IPage page)
            : base(model, flag == GeneralProcess.View, flag.GetTextDialog(Domain.Resources.BillingCycleGroup),
                m => flag == GeneralProcess.Add ? BillingCycleGroupAPI.Instance.Add((BillingCycleGroup)m) : BillingCycleGroupAPI.Instance.Update((BillingCycleGroup)m))
        {
        }

        public new BillingCycleGroup Model => (BillingCycleGroup)base.Model;
    }
}
