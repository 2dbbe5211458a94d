/*
 * Dialog that edits the name and note of a consumer channel group and fills the passed Model in
 * place. The constructor lays out the form, then Read copies the model into the boxes. Save
 * validates, then Write copies the boxes back and stamps type, company and branch. The dialog
 * closes with OK without calling any API, so the caller saves Model.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Names the consumer channel group that a notification by transformer keeps as a template;
    /// the notification saves it with its transformers' consumers.
    /// </summary>
    public class SaveTemplateCCNTGroupDialog : ExDialog, IDialog<ConsumerChannelGroup>
    {
        private readonly ExLabel lblName = new ExLabel { Text = Resources.Name, Required = true };
        private readonly ExLabel lblNote = new ExLabel { Text = Resources.Note };
        private readonly TextBox txtName = new TextBox { MaxLength = 200 };
        private readonly TextBox txtNote = new TextBox { MaxLength = 1000, Multiline = true, Height = 54 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Resources.Save, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75 };

        public SaveTemplateCCNTGroupDialog(ConsumerChannelGroup model, GeneralProcess flag)
        {
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnSave }, (lblName, txtName), (lblNote, txtNote));
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
            Flag = flag;
            Model = model;
            Text = this.GetTextDialog(flag, Properties.Resources.ConsumerChannelGroup);
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public ConsumerChannelGroup Model { get; set; }

        public void Bind() { }

        public void InitEvent() => txtName.RegisterPrimaryInputWith(txtNote);

        /// <summary>
        /// Only the name is required; the note may be empty.
        /// </summary>
        public bool InValid() => !txtName.IsValidRequired(lblName.Text);

        public void Read()
        {
            // Null fields become empty text, so a new model opens with blank boxes.
            txtName.Text = Model.Name ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
        }

        public void Write()
        {
            Model.Name = txtName.Text;
            Model.Note = txtNote.Text;
            // The type is set to Transformer whatever the model held. Company and branch come from
            // the session and fall back to 0 when none is set.
            Model.Type = ConsumerChannelGroupType.Transformer;
            Model.CompanyId = ShareAPI.Instance.Company?.Id ?? 0;
            Model.BranchId = ShareAPI.Instance.Branch?.Id ?? 0;
        }

        public void Save()
        {
            // When the name is missing nothing is written, so Model keeps its old values and the
            // dialog stays open.
            if (InValid()) return;
            Write();
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog() { }
    }
}
