using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the credit control runs of the current branch; New runs credit control
    /// (RunCreditControlDialog), Edit and View open the run's groups and installations.
    /// </summary>
    public class CreditControlPage : RecordPage<CreditControl, int, CreditControlAPI>
    {
        public CreditControlPage() : base(Domain.Resources.CreditControl, () => new CreditControlSearch { BranchId = ShareAPI.Instance.Branch.Id })
        {
        }

        protected override bool OpenDialog(CreditControl model, GeneralProcess flag)
        {
            Form dialog = flag == GeneralProcess.Add ? new RunCreditControlDialog() : (Form)new _CreditControlViewDialog(model);
            return dialog.ShowDialog() == DialogResult.OK;
        }
    }
}
