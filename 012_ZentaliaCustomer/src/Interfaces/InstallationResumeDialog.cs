/*
 * Shows read-only details of an installation and collects a reference number, note and resume
 * date, then passes them to InstallationAPI.Instance.Resume. On load, Read fills the fields and
 * InitEvent wires input helpers and the closing handler. Save validates the fields, copies them
 * into Model through Write, then awaits the service call. If that call fails, a flag is set so
 * that closing the dialog still yields DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationResumeDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Set only by the onError callback in Save; afterwards FormClosing forces DialogResult.OK
        /// even though the resume call failed.
        /// </summary>
        private bool _needReloadModel;

        public InstallationResumeDialog(InstallationResumeModel model, Installation installation)
        {
            InitializeComponent();
            Model = model;
            Installation = installation;
            Text = Properties.Resources.ResumeInstallation;
        }

        public GeneralProcess Flag { get; set; }

        public Installation Installation { get; set; }

        public InstallationResumeModel Model { get; set; }

        public void Read()
        {
            txtInstallation.Text = Installation.ToString();
            txtInstallationType.Text = InstallationExt.InstallationTypeToString(Installation);
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;

            txtNote.Text = string.Empty;
            txtRefNo.Text = string.Empty;
            // Resume-by defaults to the current user's formal name; the designer makes this box
            // read-only.
            txtResumeBy.Text = ShareAPI.Instance.FormalUserName;
            dtpResumeDate.SetValue(DateTime.Now, Consts.MIN_DATE);
        }

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInputWith(txtResumeBy);
            dtpResumeDate.RegisterEnglishInputWith(txtRefNo);

            FormClosing += installationResumeDialog_FormClosing;
        }

        private void installationResumeDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public bool InValid()
        {
            // The non-short-circuit | evaluates every check, so all three required fields are
            // validated together instead of stopping at the first failure.
            if (!txtRefNo.IsValidRequired(lblRefNo.Text, TabAlignment.Right) | !txtResumeBy.IsValidRequired(lblResumeBy.Text, TabAlignment.Right) | !txtNote.IsValidRequired(lblNote.Text, TabAlignment.Right) | inValidUpload())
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
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;
            Model.ResumeBy = txtResumeBy.Text;
            Model.ResumeDate = dtpResumeDate.Value;

            // The installation's Id and RowDate travel with the user input in the same model.
            Model.InstallationId = Installation.Id;
            Model.InstallationRowDate = Installation.RowDate;
        }

        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            Write();

            // A non-null result closes the dialog with OK, while an error leaves it open with the
            // reload flag set.
            var obj = await btnSave.RunAsync(() => InstallationAPI.Instance.Resume(Model), false, onError: e => _needReloadModel = true);

            if (obj != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void InstallationCloseDialog_Load(object sender, EventArgs e)
        {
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
            return;
        }

        public void ViewChangeLog()
        {
        }
    }
}
