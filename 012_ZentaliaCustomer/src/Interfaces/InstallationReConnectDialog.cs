/*
 * Records a reconnection for one installation and sends it through InstallationAPI. The
 * constructor copies the installation's RowDate onto the model. On Load, Read fills the read-only
 * installation fields and defaults the user and date, then InitEvent wires the input helpers and
 * the closing handler. Save validates, copies the fields into the model with Write, and runs the
 * call through the save button. A non-null result closes with OK, while the callback passed last
 * to RunAsync sets a flag that makes any later close also report OK.
 */
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Models;
using System;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationReConnectDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Set only by the last callback passed to RunAsync in Save, and read when the form closes.
        /// </summary>
        private bool _needReloadModel = false;

        public InstallationReConnectDialog(InstallationReconnectModel model, Installation installation)
        {
            InitializeComponent();
            Model = model;
            // The installation's RowDate is copied onto the model here, so it travels with the
            // model that Save sends.
            Model.InstallationRowDate = installation.RowDate;
            Installation = installation;
            Text = Resources.InstallationReConnect;
        }

        public GeneralProcess Flag { get; set; }
        public Installation Installation { get; set; }
        public InstallationReconnectModel Model { get; set; }

        public void Read()
        {
            this.txtInstallation.Text = Installation.ToString();
            this.txtInstallationType.Text = Installation.InstallationTypeToString();
            this.txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            this.txtNote.Text = string.Empty;
            this.txtRefNo.Text = string.Empty;
            this.txtReConnectBy.Text = ShareAPI.Instance.FormalUserName;
            dtpReConnectDate.SetValue(DateTime.Now, Consts.MIN_DATE, "", "");
        }

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInputWith(txtReConnectBy);
            dtpReConnectDate.RegisterEnglishInputWith(txtRefNo);
            FormClosing += installationReConnectDialog_FormClosing;
        }

        private void installationReConnectDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
            {
                // The caller sees OK even when the dialog is closed with the close button after
                // that callback has run.
                DialogResult = DialogResult.OK;
            }
        }

        public bool InValid()
        {
            // The non-short-circuit | evaluates every check, so each required field is validated
            // even after an earlier one fails.
            if (!Validator.IsValidRequired(txtRefNo, lblRefNo.Text) |
                !Validator.IsValidRequired(txtReConnectBy, lblReConnectBy.Text) |
                !Validator.IsValidRequired(txtNote, lblNote.Text) |
                InValidUpload())
                return true;

            return false;
        }

        private bool InValidUpload()
        {
            // Always returns false, so InValid depends only on the three required-field checks.
            return false;
        }


        public void Write()
        {
            Model.ReconnectBy = txtReConnectBy.Text;
            Model.ReconnectDate = dtpReConnectDate.Value;         
            Model.InstallationId = Installation.Id;
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;
        }


        /// <summary>
        /// Because this method is async void, the click handler returns at the await. If validation
        /// fails, nothing is written or sent.
        /// </summary>
        public async void Save()
        {
            if (InValid())
                return;

            Write();
            var result = await btnSave.RunAsync(() => InstallationAPI.Instance.ReConnect(Model), false, false, null, null, e => 
            {
                _needReloadModel = true;
                return;
            });
            // A null result leaves the dialog open.
            if (result != null)
                DialogResult = DialogResult.OK;

          
        }

        private void InstallationCloseDialog_Load(object sender, EventArgs e)
        {
            // Fields are filled before the input helpers and the closing handler are attached.
            Read();
            InitEvent();
        }


        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        #region not implements
        public void Bind() { }
        public void ViewChangeLog()
        {

        }
        #endregion
    }
}
