/*
 * Shows an installation's location details (transformer, feeder, box code, request number and
 * date, address) for editing before activation, and sends them to InstallationAPI on save.
 * Construction binds the combo searches. On Load the customer is fetched, Read fills the controls,
 * and only then does InitEvent attach handlers, so filling the controls does not trigger them.
 * Write copies the controls back into Model. Save validates, writes and, under the Update flag,
 * posts Model and replaces it with the returned model. The checkbox switches the address picker
 * between the customer's address and the installation's own address.
 */
using halpers = Zentalia.Base.Helpers;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Customer.Properties;
using System;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationLocationBeforeActivateDialog : ExDialog, IDialog<InstallationLocationUpdatingModel>
    {
        public InstallationLocationBeforeActivateDialog(InstallationLocationUpdatingModel model, halpers.GeneralProcess flag)
        {
            InitializeComponent();
            this.Flag = flag;
            this.Model = model;
            this.Text = ControlExt.GetTextDialog(flag, Domain.Resources.InstallationInformation);
            Bind();
        }

        /// <summary>
        /// Chains to the model constructor, which runs Bind before InstallationModel is assigned.
        /// That is fine because Bind's transformer search lambda reads InstallationModel only when
        /// a search runs. Customer and consumer row dates fall back to Consts.MIN_DATE when either
        /// is absent.
        /// </summary>
        public InstallationLocationBeforeActivateDialog(Installation installation, halpers.GeneralProcess flag)
            :this(Copier.CopyTo<Installation, InstallationLocationUpdatingModel>(installation, new InstallationLocationUpdatingModel()), flag)
        {
            this.InstallationModel = installation;
            this.Model.CustomerRowDate = installation?.Customer?.RowDate ?? Consts.MIN_DATE;
            this.Model.ConsumerRowDate = installation?.Consumer?.RowDate ?? Consts.MIN_DATE;
            this.Model.InstallationRowDate = installation.RowDate;
        }

        public halpers.GeneralProcess Flag { get; set; }
        public Installation InstallationModel { get; set; }
        public BillingCycle BillingCycle { get; set; }
        public InstallationLocationUpdatingModel Model { get; set; }

        /// <summary>
        /// Both combos load through ShareAPI searches. Transformer searches are limited to the
        /// installation's branch, or to the current ShareAPI branch when there is no installation.
        /// </summary>
        public void Bind()
        {
            cboFeeder.DataSourceFn = p => ShareAPI.Instance.Search<Feeder>(p).ToDropDownItemModelList();
            cboFeeder.SearchParamFn = () => new FeederSearch();
            cboTransformer.DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();
            cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchId = InstallationModel?.BranchId ?? ShareAPI.Instance.Branch.Id};
        }

        /// <summary>
        /// Called after Read, so the values Read sets do not fire these handlers. If a transformer
        /// is already set, the handler is run by hand so feeder searches are narrowed to it from
        /// the start.
        /// </summary>
        public void InitEvent()
        {
            cboTransformer.RegisterEnglishInputWith(cboFeeder, txtBoxCode);
            cboTransformer.RegisterKeyEnterNextControlWith(cboFeeder, txtBoxCode);
            cboTransformer.SelectedIndexChanged += cboTransformer_SelectedIndexChanged;
            if (Model.TransformerId != 0)
            {
                cboTransformer_SelectedIndexChanged(cboTransformer, EventArgs.Empty);
            }
            chkInstallationAddress.CheckedChanged += ChkInstallationAddress_CheckedChanged;
        }

        /// <summary>
        /// Nothing happens until Load has run and set both the customer and the installation.
        /// </summary>
        private void ChkInstallationAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (_customer == null || InstallationModel == null)
            {
                return;
            }
            if (_customer.Address == null)
            {
                MsgBox.ShowWarning(Properties.Resources.MsgCustomerNoAddress, Text);
                // The handler is detached while Checked is reset, so the reset does not re-enter
                // this method.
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
            else
            {
                if (_installationAddress == null)
                {
                    txtInstallationAddress.Address = new Address();
                }
                else
                {
                    // The customer's address is being given up. When the installation address
                    // shares its Id, the Id is set to 0 on both it and Model.Address so it is no
                    // longer tied to that record.
                    if (_installationAddress.Id == _customer.Address.Id)
                    {
                        _installationAddress.Id = Model.Address.Id = 0L;
                    }
                    txtInstallationAddress.Address = _installationAddress;
                }
            }
            txtInstallationAddress.Enabled = !chkInstallationAddress.Checked;
        }

        /// <summary>
        /// Narrows later feeder searches to the chosen transformer and drops a feeder that belongs
        /// elsewhere. With transformer 5 chosen, a selected feeder whose TransformerId is 3 is
        /// cleared, and one with TransformerId 5 is kept.
        /// </summary>
        private void cboTransformer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTransformer.SelectedValue == null)
            {
                return;
            }
            cboFeeder.SearchParamFn = () => new FeederSearch { TransformerId = (int)cboTransformer.SelectedValue };
            var feederId = cboFeeder.SelectedObject?.ItemObject as Feeder;
            if (feederId != null && feederId.TransformerId != (int)cboTransformer.SelectedValue)
            {
                cboFeeder.SetValue((System.Collections.Generic.List<DropDownItemModel>)null);
            }
        }

        /// <summary>
        /// Returns true when the input is invalid. The non-short-circuit | makes IsSelected run on
        /// both combos even when the first one fails.
        /// </summary>
        public bool InValid()
        {
            if (!cboTransformer.IsSelected(TabAlignment.Right) |
            !cboFeeder.IsSelected(TabAlignment.Right)
            )
                return true;
            return false;
        }

        /// <summary>
        /// Compares address ids against _customer, so Load must fetch the customer first. The
        /// picker always shows InstallationModel.Address, whatever the checkbox state; the checkbox
        /// only sets whether the picker is enabled.
        /// </summary>
        public void Read()
        {
            Model.BoxCode = string.Empty;
            txtNote.Text = string.Empty;

            this.txtInstallationCode.Text = InstallationModel.ToString();
            this.txtBoxCode.Text = InstallationModel.BoxCode ?? string.Empty;
            this.cboFeeder.SetValue(InstallationModel.Feeder);
            this.cboTransformer.SetValue(InstallationModel.Transformer);
            this.txtInstallationType.Text = InstallationModel.InstallationTypeToString();
            this.txtInstallationLocation.Text = InstallationModel.Title ?? string.Empty;
            this.txtRequestNo.Text = InstallationModel.RefNo ?? string.Empty;
            dtpRequestDate.SetValue(InstallationModel.RequestDate);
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
            this.txtInstallationAddress.Address = InstallationModel.Address;
        }

        /// <summary>
        /// The int casts on SelectedValue depend on InValid having confirmed both combos have a
        /// selection. IsActivated is always written as false.
        /// </summary>
        public void Write()
        {
            Model.IsActivated = false;
            Model.Note = txtNote.Text;
            Model.BoxCode = txtBoxCode.Text;
            Model.FeederId = (int)cboFeeder.SelectedValue;
            Model.TransformerId = (int)cboTransformer.SelectedValue;
            Model.Address = txtInstallationAddress.Address;
            Model.RefNo = txtRequestNo.Text;
            Model.RequestDate = dtpRequestDate.Value;
        }

        /// <summary>
        /// For any flag other than Update, the background call returns null, so no DialogResult is
        /// set and the dialog stays open.
        /// </summary>
        public async void Save()
        {
            if (Flag == halpers.GeneralProcess.Remove)
            {
                this.Close();
            }

            if (InValid())
            {
                return;
            }
            Write();
            var updatedModel = await this.RunAsync(() =>
            {
                if (this.Flag == halpers.GeneralProcess.Update)
                {
                    return InstallationAPI.Instance.UpdateInstallationLocation(Model);
                }
                return null;
            }, true);

            if (updatedModel != null)
            {
                Model = updatedModel;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// An instance built from a bare model has no InstallationModel, so Read and InitEvent
        /// never run for it.
        /// </summary>
        private async void InstallationLocationBeforeActivateDialog_Load(object sender, EventArgs e)
        {
            if (InstallationModel == null)
            {
                return;
            }
            _customer = await this.RunAsync(() => CustomerAPI.Instance.Find(InstallationModel.CustomerId), false);
            this.Read();
            this.InitEvent();
        }
    }
}
