/*
 * Shows and edits where an installation is located: transformer, feeder, feeder link, meter
 * position, box code, billing cycle, reading and printing order, address and dates. On load it
 * fetches the customer, the lookup values and the activate-date permission in one background call,
 * then runs Bind to set up the search combos and Read to fill the controls. Read calls InitEvent
 * last, so change handlers attach only after values are loaded and do not fire during loading.
 * Saving runs InValid, then Write copies the controls into Model, and an update is sent only in
 * Update mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationLocationDialog : ExDialog, IDialog<InstallationLocationUpdatingModel>
    {
        /// <summary>
        /// Set when a save attempt fails; from then on, closing the form reports OK instead of
        /// Cancel.
        /// </summary>
        private bool _needReloadmModel;
        /// <summary>
        /// The installation's own address, kept so unchecking the checkbox can restore it.
        /// </summary>
        private Address _installationAddress;
        /// <summary>
        /// Holds the feeder link and meter position lookups fetched during load until they are set
        /// on their combos.
        /// </summary>
        private Dictionary<LookupType, Lookup> _lookup = new Dictionary<LookupType, Lookup>();
        /// <summary>
        /// Replaced by the fetched customer during load; may then be null, which the address
        /// checkbox and Read both check for.
        /// </summary>
        private Domain.Models.Customer _customer = new Domain.Models.Customer();

        // *** CONSTUTOR *** //
        public InstallationLocationDialog(InstallationLocationUpdatingModel model, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Text = ControlExt.GetTextDialog(flag, Domain.Resources.InstallationInformation);
        }

        /// <summary>
        /// Copies the installation into a fresh updating model and keeps the installation itself,
        /// which Bind, Read and load all read.
        /// </summary>
        public InstallationLocationDialog(Installation installation, GeneralProcess flag) : this(installation.CopyTo<Installation, InstallationLocationUpdatingModel>(new InstallationLocationUpdatingModel()), flag)
        {
            InstallationModel = installation;
            // Missing customer or consumer row dates fall back to Consts.MIN_DATE, so the model
            // always carries a date.
            Model.CustomerRowDate = installation.Customer?.RowDate ?? Consts.MIN_DATE;
            Model.ConsumerRowDate = installation.Consumer?.RowDate ?? Consts.MIN_DATE;
            Model.InstallationRowDate = installation.RowDate;
        }

        // *** PROPERTIES *** //
        public GeneralProcess Flag { get; set; }
        public Installation InstallationModel { get; set; }
        public BillingCycle BillingCycle { get; set; }
        public InstallationLocationUpdatingModel Model { get; set; }
        /// <summary>
        /// Null until load asks the server; GetValueOrDefault turns null into false wherever this
        /// is read.
        /// </summary>
        public bool? ActivateDateUpdatable { get; set; }

        // *** METHOD *** //
        public void Bind()
        {
            cboFeederLink.LookupBinding(LookupType.FeederLink);
            cboMeterPosition.LookupBinding(LookupType.MeterPosition);
            // The feeder search starts with no transformer filter; selecting a transformer
            // replaces this with a filtered search.
            cboFeeder.DataSourceFn = p => ShareAPI.Instance.Search<Feeder>(p).ToDropDownItemModelList();
            cboFeeder.SearchParamFn = () => new FeederSearch ();
            cboTransformer.DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();
            // Limits transformers to the installation's branch, or to the current branch when no
            // installation is set.
            cboTransformer.SearchParamFn = () => new TransformerSearch {BranchId = InstallationModel?.BranchId ?? ShareAPI.Instance.Branch.Id };
            cboBillingCycle.DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList();
            // Uses feeder id 0 when no feeder is selected, so the billing cycle search always gets
            // an int.
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { FeederId = (int?)cboFeeder.SelectedValue ?? 0, BranchId = ShareAPI.Instance.Branch.Id };
            // The custom picker receives the typed text and the selected feeder, or 0, at the
            // moment it opens.
            cboBillingCycle.CustomSearchForm = () => new ChooseBillingCycleDialog(cboBillingCycle.Text,(int?) cboFeeder.SelectedValue ?? 0);
        }

        public void InitEvent()
        {
            cboTransformer.RegisterEnglishInputWith(cboFeeder, cboFeederLink, txtBoxCode, txtPrintingPosition, cboBillingCycle, txtReadingPosition, cboMeterPosition, dtpActivateDate);
            txtNote.RegisterPrimaryInput();
            cboTransformer.RegisterKeyEnterNextControlWith(cboFeeder, cboFeederLink, cboMeterPosition, txtBoxCode, cboBillingCycle, txtReadingPosition, txtPrintingPosition, dtpActivateDate);
            cboTransformer.SelectedIndexChanged += cboTransformer_SelectedIndexChanged;
            // Read set the transformer before this handler was attached, so it is run once by hand
            // to narrow the feeder search to that transformer.
            if (Model.TransformerId != 0) cboTransformer_SelectedIndexChanged(cboTransformer, EventArgs.Empty);
            txtReadingPosition.TextChanged += txtReadingPosition_TextChanged;
            chkInstallationAddress.CheckedChanged += ChkInstallationAddress_CheckedChanged;
            FormClosing += installationLocationDialog_FormClosing;
        }

        private void installationLocationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs after btnClose sets Cancel, so a failed save still closes with OK.
            if (_needReloadmModel) DialogResult = DialogResult.OK;
        }

        private void ChkInstallationAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing happens before load has set the installation, or when no customer was found.
            if (_customer == null||InstallationModel == null) return;
            if (_customer.Address == null)
            {
                MsgBox.ShowWarning(Properties.Resources.MsgCustomerNoAddress,this.Text);
                // The handler is detached while unchecking, so clearing the box does not run this
                // method a second time.
                chkInstallationAddress.CheckedChanged -= ChkInstallationAddress_CheckedChanged;
                chkInstallationAddress.Checked = false;
                chkInstallationAddress.CheckedChanged += ChkInstallationAddress_CheckedChanged;
                return;
            }

            _installationAddress = InstallationModel.Address;
            if (chkInstallationAddress.Checked)
            {
                txtInstallationAddress.Address = _customer.Address;
            }
            else if (_installationAddress == null)
            {
                txtInstallationAddress.Address = new Address();
            }
            else
            {
                // When the installation's address is the customer's own address, both ids are set
                // to 0 before it is shown again.
                if (_installationAddress.Id == _customer.Address.Id)
                {
                    _installationAddress.Id = Model.Address.Id= 0;
                }
                txtInstallationAddress.Address = _installationAddress;
            }
            // While checked, the picker holds the customer's address and cannot be edited.
            txtInstallationAddress.Enabled = !chkInstallationAddress.Checked;
        }

        private void visibleChanged(object sender, EventArgs e)
        {
            // Window colour when the sender is enabled, Control colour when not; both position
            // links take it.
            Color c = (sender as Label).Enabled ? SystemColors.Window : SystemColors.Control;
            lblReadingPosition_.BackColor = c;
            lblPrintingPosition_.BackColor = c;
        }

        private void txtReadingPosition_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the reading order into the printing order; an emptied field gives "0", so
            // typing 12 sets printing to 12 and clearing sets it to 0.
            txtPrintingPosition.Text = !string.IsNullOrEmpty(txtReadingPosition.Text) ? txtReadingPosition.Text : "0";
        }

        private void cboTransformer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when a transformer is selected.
            if (cboTransformer.SelectedValue == null) return;
            cboFeeder.SearchParamFn = () => new FeederSearch { TransformerId = (int)cboTransformer.SelectedValue };
            Feeder feeder = cboFeeder.SelectedObject?.ItemObject as Feeder;
            // A feeder under another transformer is cleared: choosing transformer 5 while feeder's
            // TransformerId is 3 empties the feeder combo.
            if (feeder != null && feeder.TransformerId != (int) cboTransformer.SelectedValue)
            {
                cboFeeder.SetValue(null);
            }
        }

        public bool InValid()
        {
            // Uses | rather than ||, so every check runs instead of stopping at the first failure;
            // true means invalid.
            if (!Validator.IsSelected(cboTransformer,TabAlignment.Right)|
            !Validator.IsSelected(cboFeeder,TabAlignment.Right)|
            !Validator.IsSelected(cboFeederLink,TabAlignment.Right)|
            !Validator.IsSelected(cboMeterPosition,TabAlignment.Right)|
            !Validator.IsValidRequired(txtBoxCode,lblBoxCode.Text,TabAlignment.Right)|
            !Validator.IsSelected(cboBillingCycle,TabAlignment.Right)|
            !Validator.IsValidNumberic(txtReadingPosition,true,TabAlignment.Right)|
            !Validator.IsValidNumberic(txtPrintingPosition,true,TabAlignment.Right))
                return true;
            return false;
        }

        public void Read()
        {
            // For a disconnected installation, labels lose their required mark except the billing
            // cycle's, text boxes become read-only and search combos are disabled, then
            // transformer, feeder and billing cycle are enabled again.
            if (InstallationModel.Status == InstallationStatus.Disconnected)
            {
                foreach (var control in container.Controls)
                {
                    ExLabel exLabel = control as ExLabel;
                    if (exLabel != null && exLabel.Name != "lblBillingCycle") exLabel.Required = false;
                    TextBox textbox = control as TextBox;
                    if (textbox != null) textbox.ReadOnly = true;
                    ExSearchCombo cbo = control as ExSearchCombo;
                    if (cbo!=null) cbo.Enabled = false;
                    txtBoxCode.TabStop = false;
                    cboFeeder.Enabled = true;
                    cboTransformer.Enabled = true;
                    cboBillingCycle.Enabled = true;
                    lblReadingPosition_.Enabled = false;
                    lblPrintingPosition_.Enabled = false;
                    txtInstallationAddress.Enabled = false;
                    dtpActivateDate.Enabled = false;
                    visibleChanged(lblReadingPosition_,EventArgs.Empty);
                }
            }

            txtRequestNo.Text = InstallationModel.RefNo ?? string.Empty;
            dtpRequestDate.SetValue(InstallationModel.RequestDate);
            txtNote.Text = string.Empty;
            txtInstallationCode.Text = InstallationModel.ToString() ?? String.Empty;
            txtCustomerName.Text = InstallationModel.Customer?.Name ?? string.Empty;
            txtReadingPosition.Text = InstallationModel.ReadingPosition.ToString();
            txtPrintingPosition.Text = InstallationModel.PrintingPosition.ToString();
            txtBoxCode.Text = InstallationModel.BoxCode ?? string.Empty;
            cboFeeder.SetValue(InstallationModel.Feeder);
            cboTransformer.SetValue(InstallationModel.Transformer);
            cboBillingCycle.SetValue(InstallationModel.BillingCycle);
            // The checkbox starts checked when the installation shares the customer's address id;
            // its handler is not yet attached, so this does not change the picker.
            if (_customer != null && InstallationModel.AddressId == _customer.AddressId)
            {
                chkInstallationAddress.Checked = true;
                txtInstallationAddress.Enabled = false;
            }
            else
            {
                chkInstallationAddress.Checked = false;
                txtInstallationAddress.Enabled = true;
            }
            txtInstallationAddress.Address = InstallationModel.Address ;
            // The billing cycle cannot be changed while the installation is in billing.
            cboBillingCycle.Enabled = !InstallationModel.IsInBillingProcess();
            dtpActivateDate.SetValue(InstallationModel.ActivateDate);
            // The activate date is editable only if the server allowed it, billing is not running
            // and the installation is not disconnected.
            dtpActivateDate.Enabled = ActivateDateUpdatable.GetValueOrDefault() && !InstallationModel.IsInBillingProcess()
                && InstallationModel.Status != InstallationStatus.Disconnected;
            // Joins customer type and installation type codes with a space; if one is missing,
            // Trim drops the extra space, so "C" and null give "C".
            txtInstallationType.Text = $"{InstallationModel.CustomerType?.Code??string.Empty} {InstallationModel.InstallationType?.Code ?? string.Empty}" .Trim();
            InitEvent();
        }

        public void Write()
        {
            Model.RefNo = txtRequestNo.Text;
            Model.Note = txtNote.Text;
            Model.BoxCode = txtBoxCode.Text;
            // These casts expect a selection, which InValid checks before Save calls Write.
            Model.MeterPositionId = (int)cboMeterPosition.SelectedValue;
            Model.FeederId = (int)cboFeeder.SelectedValue;
            Model.FeederLinkId = (int)cboFeederLink.SelectedValue;
            Model.TransformerId = (int)cboTransformer.SelectedValue;
            Model.BillingCycleId = (int)cboBillingCycle.SelectedValue;
            // Positions are parsed with ToInt from the text boxes.
            Model.ReadingPosition = txtReadingPosition.Text.ToInt();
            Model.PrintingPosition = txtPrintingPosition.Text.ToInt();
            Model.Address = txtInstallationAddress.Address;
            Model.RequestDate = dtpRequestDate.Value;
            // Without permission the stored activate date is kept, reduced to its date part; with
            // permission the picker's date is used, time dropped.
            Model.ActivateDate = ActivateDateUpdatable.GetValueOrDefault()?dtpActivateDate.Value.Date: Model.ActivateDate.Date;
        }

        public async void Save()
        {
            // In View mode Save only closes the dialog.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            if (InValid()) return;
            Write();
            // Outside Update mode the call returns null, so Model is not replaced and the dialog
            // stays open.
            var model = await btnSave.RunAsync(() =>
            {
                return Flag == GeneralProcess.Update ? InstallationAPI.Instance.UpdateInstallationLocation(Model) : null;
            }, onError: (e) =>
            {
                // A failed call leaves the dialog open but marks it so a later close reports OK.
                _needReloadmModel = true;
            });
            if (model!=null)
            {
                // The model returned by the server replaces the edited one before the dialog
                // closes with OK.
                Model = model;
                DialogResult = DialogResult.OK;
            }
        }
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        // *** EVENT *** //
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
           Save();
        }

        private async void InstallationLocationDialog_Load(object sender, EventArgs e)
        {
            // Sets the starting colour of both position links from the reading position label.
            visibleChanged(lblReadingPosition,EventArgs.Empty);
            // All server calls run in one background step; if it does not return true, the form is
            // left unbound and unread.
            if (!await this.RunAsync(() =>
              {
                  ActivateDateUpdatable = InstallationAPI.Instance.ActivateDateUpdatable(InstallationModel.Id, InstallationModel.ConsumerId);
                  _customer = CustomerAPI.Instance.Find(InstallationModel.CustomerId);
                  _lookup[LookupType.FeederLink] = LookupAPI.Instance.FindByValue(LookupType.FeederLink,InstallationModel.FeederLinkId);
                  _lookup[LookupType.MeterPosition] = LookupAPI.Instance.FindByValue(LookupType.MeterPosition, InstallationModel.MeterPositionId);
                  return true;
              })) return;
            // Lookups fetched above are set on their combos before Bind attaches the lookup
            // binding.
            cboFeederLink.SetValue(_lookup[LookupType.FeederLink]);
            cboMeterPosition.SetValue(_lookup[LookupType.MeterPosition]);
            Bind();
            Read();
        }

        private void lblReadingPosition__Click(object sender, EventArgs e)
        {
            if (cboBillingCycle.SelectedValue == null)
            {
                MsgBox.ShowWarning(Domain.Resources.MsgPleaseSelectValue + " " + Domain.Resources.BillingCycle,Text);
                return;
            }
            // After the null check, the validator still runs on the billing cycle and can stop the
            // picker from opening.
            if (!Validator.IsSelected(cboBillingCycle, TabAlignment.Right)) return;
            // The picker gets only the typed box code and the selected billing cycle, wrapped in a
            // new Installation.
            ReadingPositionDialog readingPositionDialog = new ReadingPositionDialog(new Installation
            {
                BoxCode = txtBoxCode.Text,
                BillingCycleId = (int)cboBillingCycle.SelectedValue
            }, InstallationPosition.Reading);
            if (readingPositionDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen position is formatted with the kWh decimal format; setting the text
                // also copies it into the printing order.
                string readingPosition = readingPositionDialog.Model.ReadingPosition.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.KWh]);
                txtReadingPosition.Text = readingPosition;
                txtPrintingPosition.Focus();
            }
        }

        private void lblPrintingPosition__Click(object sender, EventArgs e)
        {
            if (cboBillingCycle.SelectedValue == null)
            {
                MsgBox.ShowWarning(Domain.Resources.MsgPleaseSelectValue + " " + Domain.Resources.BillingCycle, Text);
                return;
            }
            if (!Validator.IsSelected(cboBillingCycle, TabAlignment.Right)) return;
            ReadingPositionDialog readingPositionDialog = new ReadingPositionDialog(new Installation
            {
                BoxCode = txtBoxCode.Text,
                BillingCycleId = (int)cboBillingCycle.SelectedValue
            }, InstallationPosition.Printing);
            if (readingPositionDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the printing order changes here, and focus moves on to the address picker.
                string readingPosition = readingPositionDialog.Model.PrintingPosition.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.KWh]);
                txtPrintingPosition.Text = readingPosition;
                txtInstallationAddress.Focus();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 opens a position picker only when its text box has focus and its link is enabled.
            if (keyData == (Keys.F1))
            {
                if (txtReadingPosition.Focused && lblReadingPosition_.Enabled)
                {
                    lblReadingPosition__Click(lblReadingPosition_, EventArgs.Empty);
                }
                else if (txtPrintingPosition.Focused && lblPrintingPosition_.Enabled)
                {
                    lblPrintingPosition__Click(lblPrintingPosition_, EventArgs.Empty);
                }
            }
            // The key is always passed on to the base handling as well.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
