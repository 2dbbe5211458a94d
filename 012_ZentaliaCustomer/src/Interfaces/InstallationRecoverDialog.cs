/*
 * Records the recovery of an installation. On Load it fills read-only installation fields, clears
 * the note and reference number, and presets the recovered-by name and the current date. On Save
 * it checks the required fields, copies the inputs into the supplied model and sends it through
 * InstallationAPI; a non-null result closes the dialog with OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Windows.Forms;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;

namespace Zentalia.Customer.Interfaces {
    public partial class InstallationRecoverDialog : ExDialog, IDialog
    {
        public InstallationRecoverDialog(InstallationRecoverModel model, Installation installation)
        {
            InitializeComponent();
            Model = model;
            Installation = installation;
            Text = Resources.InstallationReuse;
        }

        public GeneralProcess Flag { get; set; }
        public Installation Installation { get; set; }
        public InstallationRecoverModel Model { get; set; }

        public void Read()
        {
            txtInstallation.Text = Installation.ToString();
            txtInstallationType.Text = Installation.InstallationTypeToString();
            txtInstallationLocation.Text = Installation.Title??string.Empty;
            txtNote.Text = string.Empty;
            txtRefNo.Text = string.Empty;
            txtRecoverBy.Text = ShareAPI.Instance.FormalUserName;
            dtpRecoverDate.SetValue(DateTime.Now, Consts.MIN_DATE);
        }

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInputWith(txtRecoverBy);
            dtpRecoverDate.RegisterEnglishInputWith(txtRefNo);
        }

        public bool InValid()
        {
            // The non-short-circuit | runs every required check even after one fails, so all empty
            // fields are reported at once.
            if (!Validator.IsValidRequired(txtRefNo, lblRefNo.Text, TabAlignment.Right) |
                !Validator.IsValidRequired(txtRecoverBy, lblReuseBy.Text, TabAlignment.Right) |
                !Validator.IsValidRequired(txtNote, lblNote.Text, TabAlignment.Right) |
                InValidUpload())
                return true;
            return false;
        }

        private bool InValidUpload()
        {
            return false;
        }

        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.RefNo= txtRefNo.Text;
            Model.RecoverBy= txtRecoverBy.Text;
            Model.RecoverDate = dtpRecoverDate.Value;
            Model.InstallationId = Installation.Id;
        }

        /// <summary>
        /// Being async void, Save returns to the click handler before the API call finishes. Write
        /// runs only after validation passes, so invalid input leaves the model untouched. A null
        /// result keeps the dialog open.
        /// </summary>
        public async void Save()
        {
            if (InValid()) return;
            Write();

            if (await btnSave.RunAsync(() => InstallationAPI.Instance.Recover(Model)) != null)
                DialogResult = DialogResult.OK;
        }
                
        /// <summary>
        /// Read dereferences the Installation passed to the constructor, so a null installation
        /// throws when the dialog loads.
        /// </summary>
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
            
        }
        public void ViewChangeLog()
        {
            
        }
    }
}
