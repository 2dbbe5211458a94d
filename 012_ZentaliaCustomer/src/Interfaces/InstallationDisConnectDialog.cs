/*
 * Lets the user record that an installation is disconnected. On load it shows the installation's
 * details read-only and prefills the current user and today's date. On save it validates the
 * reference number, the user and the note, copies the inputs into the InstallationDisconnectModel
 * and sends it through InstallationAPI.DisConnect. A non-null result, or a raised reload flag at
 * closing, ends the dialog with DialogResult.OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationDisConnectDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Set to true only by the last callback passed to RunAsync in Save; once true, closing the
        /// dialog by any route still reports OK.
        /// </summary>
        private bool _needReloadModel;
        public InstallationDisConnectDialog(InstallationDisconnectModel model, Installation installation)
        {
            InitializeComponent();
            Model = model;
            Installation = installation;
            // Copies the installation's row date into the model so it travels with the disconnect
            // request.
            Model.InstallationRowDate = installation.RowDate;
            this.Text = Properties.Resources.InstallatoinDisConnect;
        }

        //Runtime properties
        public GeneralProcess Flag { get; set; }
        //DOMAIN/View properties
        public Installation Installation { get; set; }

        public InstallationDisconnectModel Model { get; set; }

        public void Read()
        {
            txtInstallation.Text = Installation.ToString();
            txtInstallationType.Text = Installation.InstallationTypeToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            // Each load starts with empty note and reference inputs; the closer defaults to the
            // current user's formal name and the date to now.
            txtNote.Text = string.Empty;
            txtRefNo.Text = string.Empty;
            txtDisConnectBy.Text = ShareAPI.Instance.FormalUserName;
            dtpDisConnectDate.SetValue(DateTime.Now);
        }

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInputWith(txtDisConnectBy);
            dtpDisConnectDate.RegisterEnglishInputWith(txtRefNo);
            FormClosing += installationDisConnectDialog_FormClosing;
        }
        //EVENT AREA..........
        private void installationDisConnectDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public bool InValid()
        {
            // Uses | instead of || so every check runs even after an earlier one fails.
            if (!txtRefNo.IsValidRequired(lblRefNo.Text)
                | !txtDisConnectBy.IsValidRequired(lblDisConnectBy.Text)
                | !txtNote.IsValidRequired(lblNote.Text)
                | inValidUpload())
            {
                return true;
            }
            return false;
        }

        private bool inValidUpload()
        {
            return false;
        }

        public void Write()
        {
            Model.DisconnectBy = txtDisConnectBy.Text;
            Model.DisconnectDate = dtpDisConnectDate.Value;
            Model.InstallationId = Installation.Id;
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;
        }

        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            // Write must run before the API call so the model carries the current inputs.
            Write();
            var res = await btnSave.RunAsync(() => InstallationAPI.Instance.DisConnect(Model), false, false, null, null, ex => _needReloadModel = true);
            // A non-null result counts as success; setting DialogResult on a modal form closes it
            // with OK.
            if (res != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
        //Event Handler
        private void InstallationCloseDialog_Load(object sender, EventArgs e)
        {
            // Fields are filled before InitEvent wires the input pairings and the closing hook.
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

        public void Bind()
        {
        }

        public void ViewChangeLog()
        {
        }
    }
}
