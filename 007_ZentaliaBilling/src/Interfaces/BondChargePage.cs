using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the BondCharge records and adds, edits, views and removes them.
    /// </summary>
    public class BondChargePage : RecordPage<BondCharge, int, BondChargeAPI>
    {
        public BondChargePage() : base(Domain.Resources.BondCharge, () => new BondChargeSearch())
        {
        }

        // A new charge has no end: the dialog shows MAX_DATE as an unchecked end date.
        protected override BondCharge NewModel() => new BondCharge { EffectiveTo = Consts.MAX_DATE };

        protected override bool OpenDialog(BondCharge model, GeneralProcess flag)
        {
            return new BondChargeDialog(model, flag, this).ShowDialog() == DialogResult.OK;
        }
    }
}
