/*
 * Edits the connection, customer and installation types, consumer and note of one installation,
 * and sends the change through InstallationAPI.UpdateInstallationType. The constructor copies the
 * installation into an InstallationTypeUpdatingModel. Bind then gives each combo a lazy search,
 * Read fills the controls, and InitEvent attaches the handlers. Save runs the checks in turn:
 * every combo is selected, and the customer type belongs to the chosen connection type. It then
 * calls Write and, for an activated installation whose currency changes, offers a final bill
 * before the update. A failed update sets a flag so that closing the dialog still reports OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using InstallationAPI = Zentalia.Customer.Logics.InstallationAPI;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Resources = Zentalia.Domain.Resources;
using Resx = Zentalia.Customer.Properties.Resources;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationDialog : ExDialog, IDialog<InstallationTypeUpdatingModel>
    {
        /// <summary>
        /// Set only by the error handler of the update call; installationDialog_FormClosing then
        /// turns any close into DialogResult.OK.
        /// </summary>
        private bool _needReloadmModel;

        public InstallationDialog(Installation installation, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = new InstallationTypeUpdatingModel();
            Copier.CopyTo(installation, Model);
            // Row dates travel in the model so the update receives them; a missing customer or
            // consumer falls back to Consts.MIN_DATE.
            Model.CustomerRowDate = installation?.Customer?.RowDate ?? Consts.MIN_DATE;
            Model.ConsumerRowDate = installation?.Consumer?.RowDate ?? Consts.MIN_DATE;
            Model.InstallationRowDate = installation.RowDate;
            InstallationModel = installation;
            Text = ControlExt.GetTextDialog(flag, Resources.InstallationType);
            Bind();
            Read();
            InitEvent();
        }

        #region Property

        public GeneralProcess Flag { get; set; }

        public InstallationTypeUpdatingModel Model { get; set; }

        public Installation InstallationModel { get; set; }

        #endregion

        #region Operation

        #region Bind

        public void Bind()
        {
            // The customer type search reads cboConnectionType when it runs, so it follows the
            // latest selection; with none selected it sends ConnectionTypeId 0.
            cboCustomerType.DataSourceFn = p =>
            CustomerTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new CustomerTypeSearch
            {
                ConnectionTypeId = (int?)cboConnectionType.SelectedValue ?? 0
            };

            cboInstallationType.DataSourceFn = p =>
            InstallationTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboInstallationType.SearchParamFn = () => new InstallationTypeSearch();

            // The consumer list ignores the search parameter and always asks for consumers of this
            // installation's customer in its currency.
            cboConsumer.DataSourceFn = p => CustomerAPI.Instance.SearchConsumer(InstallationModel.CustomerId, InstallationModel.CurrencyId).ToDropDownItemModelList();
            cboConsumer.SearchParamFn = () => new BasicSearchModel();
            cboConsumer.Choose = Resources.Consumer + Resources.New;

            // With no installation, the connection type combo gets no data source.
            if (InstallationModel == null)
            {
                return;
            }

            // Deposit installations search connection types with CurrencyId 0; any other status
            // uses the installation's currency, e.g. an activated installation in currency 2 sends
            // CurrencyId 2.
            int currencyId = InstallationModel.Status == InstallationStatus.Deposit ? 0 : InstallationModel.CurrencyId;
            cboConnectionType.DataSourceFn = p =>
            ConnectionTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboConnectionType.SearchParamFn = () => new ConnectionTypeSearch()
            {
                CurrencyId = currencyId
            };

        }



        #endregion

        #region InitEvent

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInput();
            cboCustomerType.RegisterEnglishInputWith(cboInstallationType, cboConsumer, cboConnectionType);
            cboConsumer.RegisterKeyEnterNextControlWith(cboInstallationType, cboCustomerType, cboConnectionType);
            // The consumer cannot be picked by hand; only Read and the connection type handler
            // change it.
            cboConsumer.Enabled = false;
            cboConnectionType.SelectedIndexChanged += cboConnectionType_SelectedIndexChanged;
            FormClosing += installationDialog_FormClosing;
        }

        private void installationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadmModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Keeps the consumer's currency in step with the connection type. For example, a consumer
        /// in currency 1 and a new connection type in currency 2 reset the consumer to a fresh
        /// unsaved Consumer named as new. The same reset happens when no consumer object is
        /// selected. Nothing happens if the selected item is not a ConnectionType.
        /// </summary>
        private void cboConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboConnectionType.SelectedValue == null)
            {
                return;
            }

            var connectionType = cboConnectionType.SelectedObject?.ItemObject as ConnectionType;
            var defaultConsumer = new Consumer
            {
                Name = Resources.Consumer + Resources.New
            };

            if (connectionType != null)
            {
                var currConumer = cboConsumer.SelectedObject?.ItemObject as Consumer;
                if (currConumer != null)
                {
                    if (currConumer.CurrencyId != connectionType.CurrencyId)
                    {
                        cboConsumer.SetValue(defaultConsumer);
                    }
                }
                else
                {
                    cboConsumer.SetValue(defaultConsumer);
                }
            }
        }

        #endregion

        #region Read & Write

        /// <summary>
        /// The non-short-circuit | makes IsSelected run on all four combos even after one fails;
        /// true means the form is invalid.
        /// </summary>
        public bool InValid() =>
            !cboConsumer.IsSelected(TabAlignment.Right) |
            !cboInstallationType.IsSelected(TabAlignment.Right) |
            !cboCustomerType.IsSelected(TabAlignment.Right) |
            !cboConnectionType.IsSelected(TabAlignment.Right);
        /// <summary>
        /// Searches the server again for the customer types of the selected connection type and
        /// checks that the selected customer type is among them. The customer type may have been
        /// chosen before the connection type changed. A null or empty result counts as invalid. The
        /// casts rely on InValid having already passed.
        /// </summary>
        private async Task<bool> _isValidSelectedCustomerTypeAsync()
        {
            bool isValid = false;

            int selectedConnectionTypeId = (int)cboConnectionType.SelectedValue;

            var customerTypes = await this.RunAsync(() => CustomerTypeAPI.Instance.Search(new CustomerTypeSearch { ConnectionTypeId = selectedConnectionTypeId }), false);
            if (customerTypes != null && customerTypes.Any())
            {
                var selectedCustomerTypeId = (int)cboCustomerType.SelectedValue;
                if (customerTypes.Select(x => x.Id).Distinct().Contains(selectedCustomerTypeId))
                {
                    isValid = true;
                }
            }
            if (!isValid)
            {
                string selectedConnectionTypeCode = (cboConnectionType.SelectedObject?.ItemObject as ConnectionType)?.Code;
                string selectedCustomeTypeCode = (cboCustomerType.SelectedObject?.ItemObject as CustomerType)?.Code;
                MsgBox.ShowWarning($"ប្រភេទអតិថិជន {selectedCustomeTypeCode} មិនស្ថិតក្នុងការកំណត់ប្រភេទភ្ជាប់ចរន្ត {selectedConnectionTypeCode} ទេ! សូមពិនិត្យឡើងវិញ។", Text);
            }
            return isValid;
        }
        public void Read()
        {
            txtNote.Text = Model.Note ?? string.Empty;
            txtInstallationNo.Text = InstallationModel?.ToString() ?? string.Empty;
            txtCustomerName.Text = InstallationModel?.Customer?.ToString() ?? string.Empty;

            // Customer type is locked while the installation is in a billing process.
            if (InstallationModel != null && InstallationModel.IsInBillingProcess())
            {
                cboCustomerType.Enabled = false;
            }

            cboCustomerType.SetValue(InstallationModel?.CustomerType);
            cboInstallationType.SetValue(InstallationModel?.InstallationType);
            cboConsumer.SetValue(InstallationModel?.Consumer);
            cboConnectionType.SetValue(InstallationModel.ConnectionType);
        }

        /// <summary>
        /// Direct int casts need every combo to hold a value, so Save calls this only after both
        /// checks pass.
        /// </summary>
        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.ConsumerId = (int)cboConsumer.SelectedValue;
            Model.CustomerTypeId = (int)cboCustomerType.SelectedValue;
            Model.InstallationTypeId = (int)cboInstallationType.SelectedValue;
            Model.ConnectionTypeId = (int)cboConnectionType.SelectedValue;
        }

        #endregion
        #region Save
        /// <summary>
        /// View mode only closes. For any flag other than Update the run yields null, so the dialog
        /// stays open. On success the server's returned model replaces Model and DialogResult.OK
        /// closes the form.
        /// </summary>
        new public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            if (InValid()) return;

            if (!(await _isValidSelectedCustomerTypeAsync()))
            {
                return;
            }

            Write();
            // Only activated installations go through the final bill prompt; it can stop the save.
            if (InstallationModel.Status == InstallationStatus.Activated)
            {
                if (!await IsFinalBillAdded())
                {
                    return;
                }
            }

            var result = await this.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Update)
                {
                    return InstallationAPI.Instance.UpdateInstallationType(Model);
                }
                return null;
            }, true, onError: e =>
            {
                _needReloadmModel = true;
                return;
            });

            if (result != null)
            {
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns false only when the user accepts and the installation is already in a billing
        /// schedule. Answering No, an unchanged currency, or no on-demand bill all return true, so
        /// the save goes on. Example: installation currency 1, connection type currency 2, Yes, not
        /// scheduled, with a bill returned: InstanceBillDialog opens modally, then true.
        /// </summary>
        private async Task<bool> IsFinalBillAdded()
        {
            var connectionType = cboConnectionType.SelectedObject?.ItemObject as ConnectionType;

            if (connectionType != null)
            {
                if (connectionType.CurrencyId != InstallationModel.CurrencyId)
                {
                    var result = MsgBox.ShowQuestion(Resx.MsgRequireFinalBillBeforeChangeCurrency, Text, false);
                    if (result == DialogResult.Yes)
                    {
                        bool isInBillingSchedule = await this.RunAsync(() => InstallationAPI.Instance.IsInBillingSchedule(Model.Id), false);
                        if (isInBillingSchedule)
                        {
                            MsgBox.ShowInformation(Resx.MsgInstallationIsInBillingProcess);
                            return false;
                        }

                        var ondemand = await this.RunAsync(() => BillingAPI.Instance.GetNewOndemand(InstallationModel.Id), true);
                        if (ondemand != null)
                        {
                            var form = new InstanceBillDialog(ondemand, InstallationModel, false);
                            form.ShowDialog();
                            return true;
                        }
                    }
                }
            }
            return true;
        }

        #endregion
        #region Other Method

        /// <summary>
        /// Shows the audit trail for the current Model, which is the server's version after a
        /// successful save.
        /// </summary>
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        #endregion

        #endregion

        #region Event

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel starts the close, but FormClosing switches the result to OK when a failed
            // update set the reload flag.
            DialogResult = DialogResult.Cancel;
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        #endregion

    }
}
