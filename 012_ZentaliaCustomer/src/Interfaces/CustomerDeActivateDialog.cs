/*
 * Shows a dialog for an installation, loaded from the server by Model.Id when one is not passed
 * in. On save, it sends the model through InstallationAPI.Instance.Activating. Control flows from
 * a constructor, which sets Flag and Model, to the Load handler, which fetches the installation if
 * needed, sets the title and then calls Bind, Read and InitEvent in that order. The save button
 * runs Save, which checks InValid and calls Write before the server call. A non-null reply
 * replaces Model and closes the dialog with OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    using Meter = Zentalia.Domain.Models.Meter;

    public partial class CustomerDeActivateDialog : ExDialog, IDialog<Domain.OutfaceModels.InstallationActivatingModel>
    {
        private TabPage _inValidPage;
        private ExSearchComboCellEditingControl cboMeter;
        private ExSearchCombo cboTariff;
        private ExSearchCombo cboFixedCharge;
        /// <summary>
        /// AllowNew = true lets this binding source create new items through AddNew;
        /// _fixedchargeBinding below is set up the same way.
        /// </summary>
        private readonly BindingSource _metersBinding = new BindingSource { AllowNew = true };
        private readonly BindingSource _fixedchargeBinding = new BindingSource { AllowNew = true };

        /// <summary>
        /// Flag decides editability: View and Approve open the dialog with its controls disabled,
        /// and any other process leaves them enabled. The title set here is later replaced by the
        /// Load handler once the installation is found.
        /// </summary>
        public CustomerDeActivateDialog(Domain.OutfaceModels.InstallationActivatingModel model, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Approve);
            this.Text = flag.GetTextDialog(Resources.Customer);
            this.InitForm(20);
        }

        /// <summary>
        /// Chains to the model constructor with a fresh InstallationActivatingModel filled by
        /// CopyTo from the installation. It then keeps the installation itself, so the Load handler
        /// uses it instead of fetching by Model.Id.
        /// </summary>
        public CustomerDeActivateDialog(Installation installation, GeneralProcess flag) : this( installation.CopyTo(new Domain.OutfaceModels.InstallationActivatingModel()),flag)
        {
            Installation = installation;
        }

        public Installation Installation { get; set; }

        public GeneralProcess Flag { get; set; }

        public Domain.OutfaceModels.InstallationActivatingModel Model { get; set; }

        public void Bind()
        {
        }

        private void newMeter()
        {
           
        }

        private void newBillingCycle()
        {
           
        }

        private void newBox()
        {
        }

        private void newFeeder()
        {
        }

        private void newTransformer()
        {
        }

        public void InitEvent()
        {
        }

        private async void cboFeeder_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void cboTransformer_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        
        private void tabInstallation_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        public bool InValid()
        {
            // Returning false lets Save continue past its validation check to Write and the server
            // call.
            return false;
        }

        private bool inValidReadingPosition()
        {
            return false;
        }

        private bool inValidUpload()
        {
            return false;
        }

        private bool inValidMeter()
        {
            return false;
        }

        private bool inValidFixedCharge()
        {
            return false;
        }

        public async void Read()
        {
        }

        public void Write()
        {
        }

        /// <summary>
        /// Approve only closes the dialog, before any validation or server call. Other flags go
        /// through InValid, then Write, then the server call.
        /// </summary>
        public async void Save()
        {
            //*** exit dialog when process is APPROVE
            if (Flag == GeneralProcess.Approve)
            {
                Close();
                return;
            }
            if (InValid()) return;
            Write();

            //*** Save to server
            var model = await btnSave.RunAsync(() =>
            {
                // Only the Add process reaches the server. For any other flag the lambda yields
                // null, so Model is kept and DialogResult is not set, leaving the dialog open.
                return Flag == GeneralProcess.Add
                           ? InstallationAPI.Instance.Activating(Model)
                           : null;
            });
            if (model != null)
            {
                // Setting DialogResult on a modal form closes it and reports OK, so the caller can
                // read the returned Model.
                Model = model;
                DialogResult = DialogResult.OK;
            }
        }
        
        public void ViewChangeLog()
        {
        }

        #region Event

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult; a modal caller then sees Cancel rather than OK.
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Handler for the form's Load event: it fetches the installation when needed, then sets
        /// the title and runs Bind, Read and InitEvent.
        /// </summary>
        private async void CustomerActivateDialog_Load(object sender, EventArgs e)
        {
            //*** get data from server
            if (Installation == null)
            {
                // If the server returns nothing, the handler stops here. The title, Bind, Read and
                // InitEvent are skipped, and the constructor's title stays.
                Installation = await this.RunAsync(() => InstallationAPI.Instance.Find(Model.Id));
                if (Installation == null)
                    return;
            }

            //*** set title
            this.Text = $@"{Installation.Consumer.Name} " +
                        $@"{Installation.CustomerType} " +
                        $@"{Installation.InstallationType}";

            //*** bind data
            Bind();
            // Read is async void, so InitEvent runs as soon as Read first yields, not after Read
            // finishes.
            Read();
            InitEvent();
        }

       
        private void dgvMeter_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            
        }

        private void cboTariff_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private async void cboMeter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void findMereRegister(Meter meter)
        {
        }

        private void dgvMeterUpdateRow(DataGridViewRow row, Meter meter, MeterRegister register)
        {
        }

        private void dgvFixedCharge_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private async void cboFixedCharge_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void updateFixedchargeRow(FixedCharge fixedCharge)
        {
        }

        private void btnRemove_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnAdd_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void lblReadingPosition__Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
