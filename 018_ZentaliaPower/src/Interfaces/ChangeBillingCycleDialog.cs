/*
 * Lets the user choose a target billing cycle and two start positions for one entry, and edits
 * that entry in place only when Save passes. The combo searches the billing cycles of the branch
 * given to the constructor, and it starts on the entry's current target when there is one. Close
 * is the cancel button, so Close and Escape both leave the entry untouched.
 */
using System;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Validator = Zentalia.Component.Helpers.Validator;
using DomainResources = Zentalia.Domain.Resources;

namespace Zentalia.Power.Interfaces
{
    /// <summary>
    /// Picks, for one billing cycle of a transformer changing branch, the cycle of the target branch
    /// its installations move to and the reading and printing positions they start from. OK writes
    /// the choice into the entry given.
    /// </summary>
    public class ChangeBillingCycleDialog : ExDialog
    {
        /// <summary>
        /// This is the caller's own object; Save writes into it rather than returning a result.
        /// </summary>
        private readonly InstallationChangeBillingCycle _entry;
        private readonly ExSearchCombo cboBillingCycle = new ExSearchCombo { Width = 260 };
        /// <summary>
        /// The maximum is raised from the control's default so large stored positions can be shown,
        /// and so the casts back to int on Save always fit.
        /// </summary>
        private readonly NumericUpDown numReading = new NumericUpDown { Width = 120, Maximum = int.MaxValue };
        private readonly NumericUpDown numPrinting = new NumericUpDown { Width = 120, Maximum = int.MaxValue };
        private readonly Label lblBillingCycle = new Label { Text = DomainResources.BillingCycle, AutoSize = true };
        private readonly Button btnSave = new Button { Text = DomainResources.Save, AutoSize = true };
        private readonly Button btnClose = new Button { Text = DomainResources.Close, AutoSize = true, DialogResult = DialogResult.Cancel };

        public ChangeBillingCycleDialog(Branch branch, InstallationChangeBillingCycle entry)
        {
            _entry = entry;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            table.Controls.Add(lblBillingCycle, 0, 0);
            table.Controls.Add(cboBillingCycle, 1, 0);
            table.Controls.Add(new Label { Text = DomainResources.ReadingPosition, AutoSize = true }, 0, 1);
            table.Controls.Add(numReading, 1, 1);
            table.Controls.Add(new Label { Text = DomainResources.PrintingPosition, AutoSize = true }, 0, 2);
            table.Controls.Add(numPrinting, 1, 2);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(btnClose);
            buttons.Controls.Add(btnSave);
            Controls.Add(table);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(420, 170);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            CancelButton = btnClose;
            Text = string.Format("{0} - {1}", Properties.Resources.ChangeBillingCycle, entry.FromBillingCycle?.ToString());

            cboBillingCycle.DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList();
            // With no branch, the search is sent with BranchId 0.
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchId = branch?.Id ?? 0 };
            if (entry.ToBillingCycle != null) cboBillingCycle.SetValue(entry.ToBillingCycle);
            // A negative stored position shows as 0, because the control's minimum is 0 and
            // setting a lower Value would throw. For example, -5 becomes 0.
            numReading.Value = Math.Max(0, entry.StartReadingPosition);
            numPrinting.Value = Math.Max(0, entry.StartPrintingPosition);
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without a selection nothing is written and the dialog stays open.
            if (!Validator.IsSelected(cboBillingCycle)) return;
            var cycle = cboBillingCycle.SelectedObject.ItemObject as BillingCycle;
            _entry.ToBillingCycle = cycle;
            // If the selected item is not a BillingCycle, the cycle is null and the id is stored
            // as 0.
            _entry.ToBillingCycleId = cycle?.Id ?? 0;
            _entry.StartReadingPosition = (int)numReading.Value;
            _entry.StartPrintingPosition = (int)numPrinting.Value;
            // OK is set only after every field has been written, so the caller sees either a
            // complete change or none.
            DialogResult = DialogResult.OK;
        }
    }
}
