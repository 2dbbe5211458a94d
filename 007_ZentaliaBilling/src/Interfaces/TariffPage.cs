/*
 * Binds Tariff records to the shared record page by supplying its title resource, a TariffSearch
 * factory, a blank model and the edit dialog. These are the hooks the base page uses.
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
    /// Lists the Tariff records and adds, edits, views and removes them.
    /// </summary>
    public class TariffPage : RecordPage<Tariff, int, TariffAPI>
    {
        public TariffPage() : base(Domain.Resources.Tariff, () => new TariffSearch())
        {
        }

        /// <summary>
        /// Child lists start empty rather than null, so the dialog can add detail, minimum-charge
        /// and extra-charge rows at once.
        /// </summary>
        protected override Tariff NewModel() => new Tariff
        {
            TariffDetails = new List<TariffDetail>(),
            TariffMinimumCharges = new List<TariffMinimumCharge>(),
            ExtraCharges = new List<TariffExtraCharge>()
        };

        protected override bool OpenDialog(Tariff model, GeneralProcess flag)
        {
            // The page is the dialog's owner, and only an OK result counts as saved.
            return new TariffDialog(model, flag, this).ShowDialog() == DialogResult.OK;
        }
    }
}
