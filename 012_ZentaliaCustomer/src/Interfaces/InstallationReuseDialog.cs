/*
 * Shows a dialog for reusing an existing installation and sends that request to the server. The
 * constructor stores the model and installation, then Bind sets up the search combos. The form's
 * Load event then runs Read to fill the controls and InitEvent to attach input handlers. Save
 * checks the input locally, then checks the chosen customer type against the chosen connection
 * type on the server. Only then does Write copy the controls into Model and send it with
 * InstallationAPI.Reuse. A failed request sets a flag so that closing the dialog still returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationReuseDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Set only by the error callback in Save. Once it is true, closing the dialog in any way
        /// returns DialogResult.OK.
        /// </summary>
        private bool _needReloadModel = false;

        public InstallationReuseDialog(InstallationReuseModel model, Installation installation)
        {
            InitializeComponent();
            Model = model;
            // The installation's RowDate is copied into the model before anything else reads the
            // model.
            Model.InstallationRowDate = installation.RowDate;
            Installation = installation;
            Text = Properties.Resources.InstallationReuse;

            // Bind only sets up the combo delegates. The controls are not filled until Load calls
            // Read.
            Bind();
        }

        public GeneralProcess Flag { get; set; }

        public Installation Installation { get; set; }

        public InstallationReuseModel Model { get; set; }

        public void Bind()
        {
            cboConsumer.SearchParamFn = () => new BasicSearchModel();
            cboConsumer.Choose = Resources.Consumer + Resources.New;

            // Each search combo gets its items through DataSourceFn, which receives the object
            // returned by SearchParamFn.
            cboCustomerType.DataSourceFn = search => CustomerTypeAPI.Instance.Search(search).ToDropDownItemModelList();

            // The customer type search is limited to the connection type selected when the search
            // runs. With nothing selected it sends ConnectionTypeId 0.
            cboCustomerType.SearchParamFn = () => new CustomerTypeSearch()
            {
                ConnectionTypeId = (int?)cboConnectionType.SelectedValue ?? 0
            };

            cboInstallationType.DataSourceFn = search => InstallationTypeAPI.Instance.Search(search).ToDropDownItemModelList();

            cboInstallationType.SearchParamFn = () => new InstallationTypeSearch();

            cboConnectionType.DataSourceFn = search => ConnectionTypeAPI.Instance.Search(search).ToDropDownItemModelList();

            cboConnectionType.SearchParamFn = () => new ConnectionTypeSearch();
        }

        /// <summary>
        /// Fills the controls from Installation. The consumer combo is disabled and shows a
        /// placeholder named from Resources.Consumer plus Resources.New. Reference number and note
        /// start empty, and the reuse date starts at the current time.
        /// </summary>
        public void Read()
        {
            cboConsumer.Enabled = false;
            cboConsumer.SetValue(new Consumer { Name = Resources.Consumer + Resources.New });
            cboCustomerType.SetValue(Installation.CustomerType);
            cboConnectionType.SetValue(Installation.ConnectionType);
            cboInstallationType.SetValue(Installation.InstallationType);
            txtInstallation.Text = Installation.ToString();
            txtCustomer.Text = Installation.Customer?.ToString();
            txtNote.Text = string.Empty;
            txtRefNo.Text = string.Empty;
            dtpReuseDate.SetValue(DateTime.Now);
        }

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInputWith(txtCustomer);
            dtpReuseDate.RegisterEnglishInputWith(txtRefNo, cboConnectionType, cboCustomerType, cboInstallationType);
            cboConnectionType.RegisterKeyEnterNextControlWith(cboCustomerType, cboInstallationType,
                cboConsumer, txtRefNo, dtpReuseDate, txtNote);

            // Lets the reload flag turn any close into an OK result.
            FormClosing += installationReuseDialog_FormClosing;
        }

        private void installationReuseDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// When the connection type changes, the consumer list is pointed at the customer's
        /// consumers in that connection type's currency. The selection is cleared if no consumer is
        /// chosen or if the chosen consumer's currency differs. A consumer in the same currency is
        /// kept.
        /// </summary>
        private void cboConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboConnectionType.SelectedValue != null)
            {
                if (!(cboConnectionType.SelectedObject?.ItemObject is ConnectionType connectionType))
                {
                    return;
                }

                if (cboConsumer.SelectedObject?.ItemObject is Consumer confirmedConsumer)
                {
                    if (confirmedConsumer.CurrencyId != connectionType.CurrencyId)
                    {
                        cboConsumer.DataSourceFn = p => CustomerAPI.Instance.SearchConsumer(Installation.CustomerId,
                            connectionType.CurrencyId).ToDropDownItemModelList();

                        cboConsumer.SetValue((List<DropDownItemModel>)null);
                    }
                }
                else
                {
                    cboConsumer.DataSourceFn = p => CustomerAPI.Instance.SearchConsumer(Installation.CustomerId,
                        connectionType.CurrencyId).ToDropDownItemModelList();

                    cboConsumer.SetValue((List<DropDownItemModel>)null);
                }
            }
        }

        /// <summary>
        /// Uses the non-short-circuit | operator, so every check runs even after one fails. Returns
        /// true when any check fails.
        /// </summary>
        public bool InValid()
        {
            if (!cboConnectionType.IsSelected() |
                !cboCustomerType.IsSelected() |
                !cboInstallationType.IsSelected() |
                !cboConsumer.IsSelected() |
                !txtRefNo.IsValidRequired(lblRefNo.Text) |
                !txtNote.IsValidRequired(lblNote.Text) |

                InValidUpload())
            {
                return true;
            }

            return false;
        }


        private bool InValidUpload()
        {
            return false;
        }

        /// <summary>
        /// Uses the (int) casts on SelectedValue, so it must run only after InValid has confirmed
        /// both combos have a selection. A null or empty server result counts as invalid, and a
        /// warning showing both codes is displayed.
        /// </summary>
        private async Task<bool> _isValidSelectedCustomerTypeAsync()
        {
            var isValid = false;

            var selectedConnectionTypeId = (int)cboConnectionType.SelectedValue;

            var result = await this.RunAsync(() => ShareAPI.Instance.Search<CustomerType>(new CustomerTypeSearch()
            {
                ConnectionTypeId = selectedConnectionTypeId
            }));

            if (result != null)
            {
                if (result.Any())
                {
                    var selectedCustomerTypeId = (int)cboCustomerType.SelectedValue;

                    if (result.Select(x => x.Id).Distinct().Contains(selectedCustomerTypeId))
                    {
                        isValid = true;
                    }
                }
            }

            if (!isValid)
            {
                string selectedConnectionTypeCode = (cboConnectionType.SelectedObject?.ItemObject as ConnectionType)

                    ?.Code;

                string selectedCustomerTypeCode =
                    (cboCustomerType.SelectedObject?.ItemObject as CustomerType)?.Code;

                MsgBox.ShowWarning(
                    $"ប្រភេទអតិថិជន {selectedCustomerTypeCode} មិនស្ថិតក្នុងការកំណត់ប្រភេទភ្ជាប់ចរន្ត {selectedConnectionTypeCode} ទេ! សូមពិនិត្យឡើងវិញ។",
                    Text);
            }
            return isValid;
        }

        /// <summary>
        /// Copies the controls into Model. CurrencyId comes from the ConnectionType object behind
        /// the selected connection type item.
        /// </summary>
        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;
            Model.ReuseDate = dtpReuseDate.Value;
            Model.InstallationId = Installation.Id;
            // A null user name is stored as an empty string.
            Model.ReuseBy = ShareAPI.Instance.FormalUserName ?? string.Empty;
            Model.ConsumerId = (int)cboConsumer.SelectedValue;
            Model.CustomerTypeId = (int)cboCustomerType.SelectedValue;
            Model.ConnectionTypeId = (int)cboConnectionType.SelectedValue;
            Model.InstallationTypeId = (int)cboInstallationType.SelectedValue;
            Model.CurrencyId = (cboConnectionType.SelectedObject?.ItemObject as ConnectionType).CurrencyId;
        }

        /// <summary>
        /// Steps run in order: local checks, server check, Write, then Reuse. Write runs only after
        /// both checks pass, so Model is never filled from input that failed validation.
        /// </summary>
        public async void Save()
        {
            if (InValid()) { return; }

            var isValid = await _isValidSelectedCustomerTypeAsync();

            if (!isValid)
            {
                return;
            }

            Write();

            // If Reuse fails, the error callback sets _needReloadModel. The dialog stays open, and
            // closing it later still returns OK.
            var result = await btnSave.RunAsync(() => InstallationAPI.Instance.Reuse(Model),
                false, false, null, null,
                err => { _needReloadModel = true; });

            // Setting DialogResult on the dialog closes it with OK.
            if (result != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void InstallationCloseDialog_Load(object sender, EventArgs e)
        {
            Read();
            InitEvent();
            // Adds the installation title in brackets when there is one. For example, a title of
            // A1 turns the caption "Reuse" into "Reuse [ A1 ]".
            Text += string.IsNullOrEmpty(Installation.Title) ? string.Empty : " [ " + Installation.Title + " ]";
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs Save without awaiting it, because Save is async void.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        public void ViewChangeLog()
        {
        }
    }
}
