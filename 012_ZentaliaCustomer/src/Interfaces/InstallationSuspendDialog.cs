/*
 * Collects the details for suspending an installation and sends them through InstallationAPI. On
 * load, Read fills the read-only installation fields, the current user's name and today's dates,
 * and InitEvent then wires input behaviour and the closing handler. Save validates the required
 * fields, copies the inputs into Model through Write, and runs the suspend call on the save
 * button. A non-null result sets DialogResult to OK. The _needReloadModel flag makes any later
 * close report OK as well.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationSuspendDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Installation must not be null, because Read dereferences it on load and Write copies its
        /// Id and RowDate.
        /// </summary>
        public InstallationSuspendDialog(Installation installation)
        {
            InitializeComponent();
            Installation = installation;
            Text = Resources.InstallationSuspend;
        }

        /// <summary>
        /// Becomes true only in the callback passed to RunAsync that receives ex. Once set, the
        /// FormClosing handler turns even a plain Close into DialogResult.OK.
        /// </summary>
        private bool _needReloadModel;

        /// <summary>
        /// One instance is reused across save attempts, and Write overwrites each of its fields
        /// before every call.
        /// </summary>
        public InstallationSuspendModel Model { get; set; } = new();

        public GeneralProcess Flag { get; set; }

        public Installation Installation { get; set; }

        private void InstallationSuspendDialog_Load(object sender, EventArgs e)
        {
            Read();
            InitEvent();
        }
        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        public void Bind()
        {
        }

        /// <summary>
        /// Runs from the Load handler, so the FormClosing subscription below is added each time
        /// Load fires.
        /// </summary>
        public void InitEvent()
        {
            txtNote.RegisterPrimaryInputWith(txtSuspendBy);
            txtRefNo.RegisterEnglishInputWith(dtpExpectedResumeDate, dtpSuspendDate);
            txtInstallation.RegisterKeyEnterNextControlWith(
                                                            txtInstallationLocation,
                                                            txtInstallationType,
                                                            txtSuspendBy,
                                                            txtRefNo,
                                                            dtpSuspendDate,
                                                            dtpExpectedResumeDate,
                                                            txtNote);

            FormClosing += installationSuspendDialog_FormClosing;
        }

        private void installationSuspendDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public bool InValid()
        {
            // The non-short-circuit | evaluates every required check instead of stopping at the
            // first failure.
            if (
                !txtRefNo.IsValidRequired(lblRefNo.Text)
                | !txtSuspendBy.IsValidRequired(lblSuspendBy.Text)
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

        /// <summary>
        /// Both pickers start at DateTime.Now. RefNo and Note start empty, so InValid rejects a
        /// save until the user fills them.
        /// </summary>
        public void Read()
        {
            txtInstallation.Text = Installation.ToString(); ;
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            txtInstallationType.Text = Installation.InstallationTypeToString();

            txtRefNo.Text = string.Empty;
            txtNote.Text = String.Empty;
            txtSuspendBy.Text = ShareAPI.Instance.FormalUserName;

            dtpSuspendDate.SetValue(DateTime.Now, Consts.MIN_DATE);
            dtpExpectedResumeDate.SetValue(DateTime.Now, Consts.MIN_DATE);

        }

        public async void Save()
        {
            if (InValid())
            {
                return;
            }
            Write();
            // Write has already filled Model at this point, so the request carries the current
            // inputs. Setting DialogResult closes the dialog when it is shown modally.
            var act = await btnSave.RunAsync(() => InstallationAPI.Instance.Suspend(Model), false, false, null, null, ex =>
            {
                _needReloadModel = true;
            });
            if (act is not null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        public void Write()
        {
            Model.InstallationId = Installation.Id;
            Model.RefNo = txtRefNo.Text;
            Model.SuspendBy = txtSuspendBy.Text;
            Model.Note = txtNote.Text;
            Model.SuspendDate = dtpSuspendDate.Value;
            Model.ExpectedResumeDate = dtpExpectedResumeDate.Value;
            Model.InstallationRowDate = Installation.RowDate;
        }

    }
}
