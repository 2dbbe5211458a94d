/*
 * Closes an installation through a modal dialog. On load it shows the installation's name, type
 * and location read-only, blanks the note, reference number and attachments, and fills in the
 * current user's formal name and the current date. On save it checks the required fields and the
 * attachment uploads, copies the form into Model, and calls InstallationAPI.Close while btnSave
 * runs it. A non-null result sets DialogResult to OK, which ends the dialog.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Data;
using System.Windows.Forms;
using Zentalia.Base.Logics;

namespace Zentalia.Customer.Interfaces
{
	public partial class InstallationCloseDialog : ExDialog, IDialog
	{
		#region Properties
		public GeneralProcess Flag { get; set; }
		public Installation Installation { get; set; }
		public InstallationCloseModel Model { get; set; }
		#endregion

		#region Constructor
		/// <summary>
		/// Installation must not be null, because both Read and Write dereference it.
		/// </summary>
		public InstallationCloseDialog(InstallationCloseModel model, Installation installation)
		{
			InitializeComponent();
			Model = model;
			Installation = installation;
			Text = Resources.CloseInstallation;
		}
		#endregion

		#region Implements of Ilayout
		public async void Read()
		{
            txtInstallation.Text = Installation.ToString();
            txtInstallationType.Text = Installation.InstallationTypeToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            txtNote.Text = string.Empty;
            txtRefNo.Text = string.Empty;
            txtCloseBy.Text = ShareAPI.Instance.FormalUserName;
            await exFile.SetValueAsync(string.Empty);
            DateTimePickerExt.SetValue(dtpCloseDate, DateTime.Now, Consts.MIN_DATE, "", "");
        }

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInputWith(txtCloseBy);
            dtpCloseDate.RegisterEnglishInputWith(exFile, txtRefNo);
        }

        public bool InValid()
        {
            // Single | instead of || runs every check even after an earlier one fails, and that
            // includes the upload check with its warning.
            if (!Validator.IsValidRequired(txtRefNo, lblRefNo.Text) |
               !Validator.IsValidRequired(txtCloseBy, lblCloseBy.Text) |
               !Validator.IsValidRequired(txtNote, lblNote.Text) |
                inValidUpload()) { return true; }
            return false;
        }

        private bool inValidUpload()
        {
            // Validation fails while any attachment has failed or is still uploading, and the user
            // is warned first.
            if (exFile.AnyFailUpload() || exFile.AnyUploading())
            {
                MsgBox.ShowWarning(Zentalia.Domain.Resources.MsgDocumentFailorUploading, Text);
                return true;
            }
            return false;
        }

		public void Write()
		{
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;
            Model.CloseBy = txtCloseBy.Text;
            Model.CloseDate = dtpCloseDate.Value;
            Model.InstallationId = Installation.Id;
            Model.Attachments = exFile.GetValue();
        }

		public async void Save()
		{
			if (InValid()) return;
			Write();

			// RunAsync wraps the API call. A null result leaves DialogResult unset, so the dialog
			// stays open for another attempt.
			var result = await btnSave.RunAsync(() =>
			{
				return InstallationAPI.Instance.Close(Model);
			});

			if (result != null) DialogResult = DialogResult.OK;
		}
		#endregion

		#region Other Members
		public void Bind()
		{
		}

		public void ViewChangeLog()
		{
		}
		#endregion

		#region Event Members
		private void InstallationCloseDialog_Load(object sender, EventArgs e)
		{
			Read();
			InitEvent();
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void BtnOK_Click(object sender, EventArgs e) => Save();
		#endregion Event Members
	}
}
