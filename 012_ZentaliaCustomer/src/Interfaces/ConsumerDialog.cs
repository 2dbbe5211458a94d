/*
 * Edits an existing consumer record for a customer. The constructor only stores the model, the
 * customer's address and the process flag; the Load handler then reloads the consumer by Id and
 * runs Bind, Read and InitEvent in that order, because InitEvent's address and licensee logic
 * depends on values Read has already put on the controls. Save checks input with InValid, copies
 * the controls back onto Model through Write, sends the update on a background task and closes
 * with OK only when a consumer comes back. The installation-address checkbox swaps between the
 * consumer's own address and the customer's address, keeping the replaced one in _oldAddress so it
 * can be restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    public partial class ConsumerDialog : ExDialog, IDialog<Consumer>
    {
        /// <summary>
        /// Starts empty so currency lookups have a list before Read loads the shared currencies.
        /// </summary>
        private List<Currency> _currencies { get; set; } = new List<Currency>();
        /// <summary>
        /// Address that was shown before the installation-address checkbox switched the picker to
        /// AddressModel; it is restored when the box is cleared.
        /// </summary>
        private Address _oldAddress;

        /// <summary>
        /// Only Model.Id matters at this point, because the Load handler replaces Model with a
        /// fresh copy fetched by that Id.
        /// </summary>
        public ConsumerDialog(Consumer model, Address addressModel, GeneralProcess flag)
        {
            InitializeComponent();

            Model = model;
            Flag = flag;
            AddressModel = addressModel;
            Text = Flag.GetTextDialog(Resources.Consumer);
        }

        public Consumer Model { get; set; }
        public Address AddressModel { get; set; }
        public GeneralProcess Flag { get; set; }

        public void Bind()
        {
            // Credit rules are filtered by the current branch and payment priorities by the
            // current company, while due-date rules are searched with no filter.
            cboCreditRule.Choose = " ";
            cboCreditRule.DataSourceFn = x => ShareAPI.Instance.Search<CreditRule>(x).ToDropDownItemModelList<CreditRule>();
            cboCreditRule.SearchParamFn = () => new CreditRuleSearch { BranchId = ShareAPI.Instance.Branch.Id };

            cboPaymentPriority.Choose = " ";
            cboPaymentPriority.DataSourceFn = x => ShareAPI.Instance.Search<PaymentPriority>(x).ToDropDownItemModelList<PaymentPriority>();
            cboPaymentPriority.SearchParamFn = () => new PaymentPrioritySearch { CompanyId = ShareAPI.Instance.Company.Id };

            cboDueDate.Choose = " ";
            cboDueDate.DataSourceFn = x => Billing.Logics.DueDateRuleAPI.Instance.Search(x).ToDropDownItemModelList<DueDateRule>();
            cboDueDate.SearchParamFn = () => new DueDateRuleSearch();
        }

        /// <summary>
        /// The VIP checkbox is hidden rather than disabled, so Write still saves the IsVIP value
        /// that Read loaded.
        /// </summary>
        private void ApplyPermission()
        {
            // Button
            btnSave.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.CUSTOMER_UPDATE);

            // Combobox
            cboPaymentPriority.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.CUSTOMER_EDIT_PAYMENT_PRIORITY);
            cboCreditRule.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.CUSTOMER_EDIT_CREDIT_RULE);
            cboDueDate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.CUSTOMER_EDIT_DUEDATERULE);

            // VIP consumer
            chkVIPConsumer.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.CUSTOMER_SET_VIP);
        }

        public void InitEvent()
        {
            ApplyPermission();

            txtLicenseeCode.PlaceHolder = Resources.LicenseeCode;
            dtpActivateDate.Enabled = false;

            txtAddress.RegisterPrimaryInputWith(txtNote);

            dtpActivateDate.RegisterEnglishInputWith(cboCreditRule, cboPaymentPriority, cboDueDate);
            dtpActivateDate.RegisterKeyEnterNextControlWith(cboCreditRule, cboPaymentPriority, cboDueDate, chkInstallationAddress, txtAddress, txtNote);

            dtpActivateDate.CustomFormat(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate]);
            txtLicenseeCode.ReadOnlyChanged += TxtLicenseeCode_ReadOnlyChanged;
            txtLicenseeCode.BackColorChanged += TxtLicenseeCode_BackColorChanged;
            chkIsLicensee_.CheckedChanged += ChkIsLicensee__CheckedChanged;
            chkIsLicensee_.Click += ChkIsLicensee__Click;
            chkInstallationAddress.CheckedChanged += ChkInstallationAddress_CheckedChanged;

            // The handler is subscribed first, so a true value here immediately swaps in
            // AddressModel and disables the picker. If AddressModel is null and Model.AddressId is
            // 0, this evaluates to true, so the handler shows the no-address warning and clears
            // the box.
            chkInstallationAddress.Checked = Model.AddressId == (AddressModel?.Id ?? 0);

            this.ChangeInput(UI.English);

            // Read set chkIsLicensee_ before its handler existed, so the handler is called
            // directly to sync ReadOnly on the code box; that change raises ReadOnlyChanged, which
            // repaints the panel again.
            ChangeLicenseePanelBackColor();
            ChkIsLicensee__CheckedChanged(chkIsLicensee_, EventArgs.Empty);
        }

        /// <summary>
        /// Returns true when input is invalid. The non-short-circuit | calls IsSelected on all
        /// three combos, so each one is checked even after an earlier one fails.
        /// </summary>
        public bool InValid()
        {
            var isFocused = false;
            if (!cboCreditRule.IsSelected(TabAlignment.Right) |
                !cboPaymentPriority.IsSelected(TabAlignment.Right) |
                !cboDueDate.IsSelected(TabAlignment.Right))
            {
                isFocused = true;
            }

            // Check licensee code
            if (chkIsLicensee_.Checked && string.IsNullOrEmpty(txtLicenseeCode.Text))
            {
                pnlLicensee.ShowValidation(string.Format(Resources.MsgFieldRequire, txtLicenseeCode.PlaceHolder), TabAlignment.Right);
                // The panel takes focus only when none of the combos failed.
                if (!isFocused)
                {
                    pnlLicensee.Focus();
                }
                isFocused = true;
            }
            else
            {
                pnlLicensee.HideValidation();
            }

            return isFocused;
        }

        public void Read()
        {
            _currencies = ShareAPI.Instance.Currencies;

            txtCode.Text = Model.ToString();
            txtNote.Text = Model.Note ?? string.Empty;
            txtBond.Text = Model.Bond.ToString(_currencies.FormatCurrency(Model.CurrencyId));
            txtDebt.Text = Model.Debt.ToString(_currencies.FormatCurrency(Model.CurrencyId));
            txtLicenseeCode.Text = Model.LicenseeCode ?? string.Empty;
            chkIsLicensee_.Checked = Model.IsLicensee();
            chkVIPConsumer.Checked = Model.IsVIP;

            // If no currency matches Model.CurrencyId, both currency labels get null text.
            var currency = _currencies?.FirstOrDefault(x => x.Id == Model.CurrencyId)?.ToString();
            lblBondCurrency_.Text = currency;
            lblDebtCurrency_.Text = currency;
            txtAddress.Address = Model.Address;
            cboCreditRule.SetValue(Model.CreditRule);
            cboDueDate.SetValue(Model.DueDateRule);
            cboPaymentPriority.SetValue(Model.PaymentPriority);
            // A stored MIN_DATE means no activation date yet, so the picker shows the current time
            // instead.
            dtpActivateDate.SetValue(Model.ActivateDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.ActivateDate);
        }

        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            // Write reads Id and LongText from the picker's address, so a missing address is
            // rejected before Write runs.
            if (txtAddress.Address == null)
            {
                MsgBox.ShowWarning("", Text);
                return;
            }

            Write();
            var result = await btnSave.RunAsync(() =>
            {
                // Only the Update flag sends anything. Any other flag yields null, and the dialog
                // then stays open without saving.
                switch (Flag)
                {
                    case GeneralProcess.Update:
                        return ConsumerAPI.Instance.Update(Model);
                }
                return null;
            });

            if (result == null)
            {
                return;
            }

            // The returned consumer replaces Model so the caller sees the saved state after
            // DialogResult OK.
            Model = result;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model, source: AuditTrailSource.Unknow, hightLight: string.Empty);
        }

        /// <summary>
        /// Called only from Save, after InValid and the address null check have passed.
        /// </summary>
        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.ActivateDate = dtpActivateDate.Value;
            Model.DueDateRuleId = (int)cboDueDate.SelectedValue;
            Model.CreditRuleId = (int)cboCreditRule.SelectedValue;
            Model.PaymentPriorityId = (int)cboPaymentPriority.SelectedValue;
            Model.LicenseeCode = txtLicenseeCode.Text;
            Model.IsVIP = chkVIPConsumer.Checked;

            Model.Address = txtAddress.Address;
            Model.AddressId = txtAddress.Address.Id;
            Model.AddressText = txtAddress.Address.LongText;
        }

        private void ChangeLicenseePanelBackColor()
        {
            // The chained assignment copies the text box's back color to the splitter, the
            // checkbox and the panel, so the three controls look like a single field.
            var color  = pnlLicenseeSplit_.BackColor = chkIsLicensee_.BackColor = txtLicenseeCode.BackColor;
            pnlLicensee.BackColor = color;
        }

        #region Events

        private void BtnOK_Click(object sender, EventArgs e) => Save();

        private void BtnClose_Click(object sender, EventArgs e) => Close();

        private void BtnChangeLog_Click(object sender, EventArgs e) => ViewChangeLog();

        private async void ConsumerDialog_Load(object sender, EventArgs e)
        {
            // If Find returns null, the dialog stays open with no bindings or data loaded.
            Model = await this.RunAsync(() => ConsumerAPI.Instance.Find(Model.Id));
            if (Model == null)
            {
                return;
            }
            Text += $" {Model.Name ?? string.Empty}";
            Bind();
            Read();
            InitEvent();
        }

        private void TxtLicenseeCode_BackColorChanged(object sender, EventArgs e)
        {
            ChangeLicenseePanelBackColor();
        }

        private void TxtLicenseeCode_ReadOnlyChanged(object sender, EventArgs e)
        {
            ChangeLicenseePanelBackColor();
        }

        private void ChkIsLicensee__CheckedChanged(object sender, EventArgs e)
        {
            txtLicenseeCode.ReadOnly = !chkIsLicensee_.Checked;
            // Unchecking clears the licensee code, so Write saves an empty code for a
            // non-licensee.
            if (chkIsLicensee_.CheckState == CheckState.Unchecked)
            {
                txtLicenseeCode.Clear();
            }
        }

        private void ChkInstallationAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInstallationAddress.Checked)
            {
                if (AddressModel == null)
                {

                    MsgBox.ShowWarning(Properties.Resources.MsgCustomerNoAddress, Text);

                    // The handler is detached while the box is reset, so the reset does not run
                    // the unchecked branch and overwrite the picker with _oldAddress.
                    chkInstallationAddress.CheckedChanged -= ChkInstallationAddress_CheckedChanged;
                    chkInstallationAddress.Checked = false;
                    chkInstallationAddress.CheckedChanged += ChkInstallationAddress_CheckedChanged;
                    return;
                }

                _oldAddress = txtAddress.Address;
                txtAddress.Address = AddressModel;
            }
            else
            {
                if (_oldAddress == null)
                {
                    txtAddress.Address = new Address();
                }
                else
                {
                    // When the restored address still carries the customer's address Id, both it
                    // and Model.Address get Id 0, so it no longer points at the customer's address
                    // record.
                    if (_oldAddress.Id == AddressModel.Id)
                    {
                        _oldAddress.Id = Model.Address.Id = 0;
                    }
                    txtAddress.Address = _oldAddress;
                }
            }

            // While the customer's address is in use, the picker cannot be edited.
            txtAddress.Enabled = !chkInstallationAddress.Checked;
        }

        private void ChkIsLicensee__Click(object sender, EventArgs e)
        {
            if (chkIsLicensee_.Checked)
            {
                txtLicenseeCode.Focus();
            }
        }

        #endregion Events
    }
}
