/*
 * Records the move of an installation from its current customer to another one. The constructor
 * copies the installation's RowDate into the change model and sets up the customer search pattern.
 * On Load, Read fills the read-only fields and InitEvent attaches the handlers. The user picks the
 * target customer through a search dialog. Save validates, copies the form into Model through
 * Write, sends it to InstallationAPI.CustomerChange, and closes with OK when a result comes back.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Linq;
using System.Windows.Forms;
using CustomerSearchDialog = Zentalia.Payment.Interfaces.CustomerSearchDialog;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationTransferDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Set only by the Save error callback; once true, closing the form always reports
        /// DialogResult.OK.
        /// </summary>
        private bool _needReloadModel;

        public GeneralProcess Flag { get; set; }
        public Installation Installation { get; set; }
        /// <summary>
        /// Starts as an empty customer whose Id is 0, which InValid treats as no target chosen.
        /// </summary>
        public Domain.Models.Customer Customer { get; set; } = new Domain.Models.Customer();
        public InstallationCustomerChange Model { get; set; }

        public InstallationTransferDialog(InstallationCustomerChange model, Installation installation)
        {
            InitializeComponent();
            Model = model;
            Model.RowDate = installation.RowDate;
            Installation = installation;
            this.Text = Properties.Resources.InstallationCustomerChange;
            Bind();
        }

        public void Bind()
        {
            txtCustomerSearch.AddMenuPattern(CustomerSearchKey.All.ToString(),
                CustomerSearchKey.All, Properties.Resources.customer, Domain.Resources.CustomerInfo,
                Conts.KeyShourtcut[CustomerSearchKey.All], (s, e) =>
                {
                    // Picking the menu pattern also switches the keyboard input language to
                    // UI.Primary.
                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.Primary;
                });
            txtCustomerSearch.ShowMenuPattern(CustomerSearchKey.All);
        }

        public void Read()
        {
            txtInstallation.Text = Installation.ToString();
            txtInstallationType.Text = Installation.InstallationTypeToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            txtFromCustomer.Text = Installation.Customer?.Name ?? string.Empty;
            txtNote.Text = string.Empty;
            txtRefNo.Text = Model.RefNumer ?? string.Empty;
            txtTransferBy.Text = ShareAPI.Instance.FormalUserName;
            dtpTransferDate.SetValue(DateTime.Now, Consts.MIN_DATE);
        }

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInputWith(txtTransferBy);
            dtpTransferDate.RegisterEnglishInputWith(txtRefNo);

            // Handlers are attached in Load, after Read, so they are attached once for each Load
            // of the form.
            txtCustomerSearch.QuickSearch += txtCustomerSearch_QuickSearch;
            txtCustomerSearch.CanceledSearch += txtCustomerSearch_CanceledSearch;

            FormClosing += installationTransferDialog_FormClosing;
        }

        void installationTransferDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forces OK even when the user closes with the Close button after a failed save.
            if (_needReloadModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void txtCustomerSearch_CanceledSearch(object sender, EventArgs e)
        {
            txtCustomerSearch.ReadOnly = false;
            txtCustomerSearch.Text = string.Empty;
            // Going back to an Id 0 customer makes validation fail again until a new customer is
            // chosen.
            Customer = new Domain.Models.Customer();
        }

        private void txtCustomerSearch_QuickSearch(object sender, EventArgs e)
        {
            // The search starts from the typed text and the selected pattern. Cancelling, or
            // getting a null Model, keeps the earlier Customer.
            var customerSearchDialog = new CustomerSearchDialog(txtCustomerSearch.Text, CustomerSearchType.Normal, (CustomerSearchKey)txtCustomerSearch.SelectedPattern, false);
            if (customerSearchDialog.ShowDialog() == DialogResult.OK)
            {
                if (customerSearchDialog.Model != null)
                {
                    Customer = customerSearchDialog.Model;
                    txtCustomerSearch.TextBox.Text = Customer.Name ?? "";
                    txtCustomerSearch.ShowMenuPattern(CustomerSearchKey.All);
                }
            }
        }

        /// <summary>
        /// Returns true when something is wrong, so callers stop on true.
        /// </summary>
        public bool InValid()
        {
            var isInvalid = false;
            txtCustomerSearch.HideValidation();
            if (Customer.Id.Equals(0))
            {
                txtCustomerSearch.ShowValidation(Domain.Resources.MsgPleaseInputData);
                isInvalid = true;
            }
            // The non-short-circuit | runs all three checks, so each empty field shows its own
            // message. For example, an empty reference number and an empty note are both flagged
            // in one pass.
            if (!txtRefNo.IsValidRequired(lblRefNo.Text)
                | !txtTransferBy.IsValidRequired(lblChangeBy.Text)
                | !txtNote.IsValidRequired(lblNote.Text))
            {
                isInvalid = true;
            }

            return isInvalid;
        }

        public void Write()
        {
            Model.ChangeBy = txtTransferBy.Text;
            Model.ChangeDate = dtpTransferDate.Value;
            // The source customer comes from the installation, not from the read-only text box.
            Model.FromCustomerId = Installation.CustomerId;
            Model.ToCustomerId = Customer.Id;
            Model.Note = txtNote.Text;
            Model.RefNumer = txtRefNo.Text;
            Model.InstallationId = Installation.Id;
        }

        public async void Save()
        {
            if (InValid()) return;

            Write();

            // When data is null the dialog stays open, and the error flag may already be set.
            var data = await btnSave.RunAsync(() => Logics.InstallationAPI.Instance.CustomerChange(Model),
                onError: e =>
                {
                    _needReloadModel = true;
                });
            if (data != null)
            {
                // Replaces Model with the returned object, so the caller reads what the API sent
                // back.
                Model = data;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void InstallationCloseDialog_Load(object sender, EventArgs e)
        {
            Read();
            InitEvent();
        }
        #region Click Action Methods
        /// <summary>
        /// Close raises FormClosing, where the error flag may override the result.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }
        #endregion

        public void ViewChangeLog()
        {
        }
    }
}
