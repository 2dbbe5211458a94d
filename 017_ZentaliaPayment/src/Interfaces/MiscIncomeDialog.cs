/*
 * Builds a small form for one miscellaneous income: an account item picker, an amount, a reference
 * number and a note. Save checks the input with InValid, copies it into Model with Write, then
 * adds it through MiscIncomeAPI. Only a non-null result replaces Model and closes the dialog with
 * OK. The caller must pass a model whose CurrencyId is set, because the picker's search and the
 * currency check both read it.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>
    /// Takes a miscellaneous income (one account item and its amount) at a counter session, from the
    /// payment dialog's consumer; laid out in code like CustomerSearchDialog. The account item must
    /// be of the counter's currency. Saving adds the income through MiscIncomeAPI and hands the saved
    /// one back in Model.
    /// </summary>
    public class MiscIncomeDialog : ExDialog
    {
        private readonly ExSearchCombo cboAccountItem = new ExSearchCombo { Width = 300 };
        private readonly TextBox txtAmount = new TextBox { Width = 300 };
        private readonly TextBox txtRefNo = new TextBox { Width = 300 };
        private readonly TextBox txtNote = new TextBox { Width = 300 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Resources.Save, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, AutoSize = true };

        public MiscIncomeDialog(MiscIncome model)
        {
            Model = model;
            Text = Properties.Resources.AddMiscIncome;
            Size = new System.Drawing.Size(480, 230);
            // Fields at fixed places, so the warning icons shown beside them move nothing.
            var top = 12;
            // Rows sit 32 pixels apart, at 12, 44, 76 and 108. Labels are at x 12, 3 pixels lower
            // so they line up with the field's text, and fields are at x 140.
            foreach (var (label, control) in new (string, Control)[] { (Resources.AccountItem, cboAccountItem), (Resources.Amount, txtAmount), (Resources.RefNo, txtRefNo), (Resources.Note, txtNote) })
            {
                container.Controls.Add(new ExLabel { Text = label, AutoSize = true, Location = new System.Drawing.Point(12, top + 3) });
                control.Location = new System.Drawing.Point(140, top);
                container.Controls.Add(control);
                top += 32;
            }
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            // The panel flows right to left, so btnClose, added first, sits at the far right with
            // btnSave to its left.
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave });
            container.Controls.Add(buttons);

            cboAccountItem.DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList();
            // The lambda reads Model.CurrencyId each time a search runs, so the list offers only
            // items of the counter's currency.
            cboAccountItem.SearchParamFn = () => new AccountItemSearch { CompanyId = ShareAPI.Instance.Company.Id, CurrencyId = Model.CurrencyId };
            txtAmount.RegisterDecimalSeparater();
            txtRefNo.Text = model.RefNo ?? string.Empty;
            txtNote.Text = model.Note ?? string.Empty;
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public MiscIncome Model { get; set; }

        /// <summary>
        /// Returns true when anything is wrong. It checks every field instead of stopping at the
        /// first, so all warnings show together.
        /// </summary>
        public bool InValid()
        {
            var invalid = !cboAccountItem.IsSelected(TabAlignment.Right);
            // Clearing the old warning first lets a corrected amount lose its icon. Text that is
            // not a number, or that parses to zero, fails.
            Validator.HideValidation(txtAmount);
            if (!Validator.IsValidNumberic(txtAmount, false) || Parse.ToDecimal(txtAmount.Text) == 0)
            {
                Validator.ShowValidation(txtAmount, Properties.Resources.PleaseInputMiscIncomeDetail);
                invalid = true;
            }
            if (cboAccountItem.SelectedObject?.ItemObject is AccountItem item && item.CurrencyId != Model.CurrencyId)
            {
                MsgBox.ShowWarning(Properties.Resources.CurrencyOfAccountItemNotTheSameToCounter, Text);
                invalid = true;
            }
            return invalid;
        }

        /// <summary>
        /// Write must follow a passing InValid, because it casts the selected item without a null
        /// check. The single detail line carries the whole amount, so Total always equals that
        /// line's Amount, and the note goes to both.
        /// </summary>
        public void Write()
        {
            var item = (AccountItem)cboAccountItem.SelectedObject.ItemObject;
            var amount = Parse.ToDecimal(txtAmount.Text);
            Model.Total = amount;
            Model.RefNo = txtRefNo.Text;
            Model.Note = txtNote.Text;
            Model.EntryDate = System.DateTime.Now;
            Model.Details = new List<MiscIncomeDetail>
            {
                new MiscIncomeDetail { AccountItemId = item.Id, ItemName = item.Name, Amount = amount, Note = txtNote.Text }
            };
        }

        /// <summary>
        /// When Add returns null, the dialog stays open with the entered values so the user can try
        /// again.
        /// </summary>
        public async void Save()
        {
            if (InValid()) return;
            Write();
            var income = await btnSave.RunAsync(() => MiscIncomeAPI.Instance.Add(Model));
            if (income != null)
            {
                Model = income;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
