/*
 * Lists fixed charges through the shared record page, which gets the resource title and a search
 * factory here and calls NewModel and OpenDialog when the user adds, edits, views or removes a
 * record.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the FixedCharge records and adds, edits, views and removes them.
    /// </summary>
    public class FixedChargePage : RecordPage<FixedCharge, int, FixedChargeAPI>
    {
        public FixedChargePage() : base(Domain.Resources.FixedCharge, () => new FixedChargeSearch())
        {
        }

        /// <summary>
        /// A new charge starts with an empty detail list rather than null.
        /// </summary>
        protected override FixedCharge NewModel() => new FixedCharge { Details = new List<FixedChargeDetail>() };

        protected override bool OpenDialog(FixedCharge model, GeneralProcess flag)
        {
            return new FixedChargeDialog(model, flag, this).ShowDialog() == DialogResult.OK;
        }
    }
}
