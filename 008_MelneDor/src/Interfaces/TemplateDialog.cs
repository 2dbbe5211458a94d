/*
 * A hand-built dialog that edits a template's name, usable type and note, leaving its other
 * content to the caller. The constructor builds the controls, fills the combo from the UsableType
 * enum, copies the model into the controls and wires the buttons. It then allows input only for
 * Add, Update and Copy. Save either removes the template after confirmation, or validates, writes
 * the controls back and sends Update or Add. On success the returned template replaces Model and
 * the dialog closes with OK.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Adds, edits, views or removes one template. The caller prepares the template's type and
    /// content (MetaData); the dialog names it and sets who may use it.
    /// </summary>
    public class TemplateDialog : ExDialog, IDialog
    {
        private ExLabel lblName;
        private TextBox txtName;
        private ExLabel lblUsableType;
        private ComboBox cboUsableType;
        private ExLabel lblNote;
        private TextBox txtNote;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public TemplateDialog(Template model, GeneralProcess flag = GeneralProcess.Add)
        {
            InitializeComponent();
            Model = model;
            Flag = flag;
            // Bind must come before Read, because the combo needs its enum items before Read can
            // select the model's UsableType.
            Bind();
            Read();
            InitEvent();
            Text = Domain.Resources.Template;
            this.SetEnabled(Flag == GeneralProcess.Add || Flag == GeneralProcess.Update || Flag == GeneralProcess.Copy);
            // The buttons are re-enabled after SetEnabled, so that in View and Remove, where input
            // is locked, the dialog can still be closed and a removal confirmed.
            btnSave.Enabled = btnClose.Enabled = true;
            btnSave.Visible = Flag != GeneralProcess.View;
            btnSave.Text = Flag == GeneralProcess.Remove ? Zentalia.Domain.Resources.Remove : Zentalia.Domain.Resources.Save;
        }

        public Template Model { get; private set; }

        public GeneralProcess Flag { get; set; }

        public void Bind()
        {
            cboUsableType.SetDataSource<UsableType>();
        }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            txtName.Text = Model.Name;
            cboUsableType.SelectedValue = Model.UsableType;
            txtNote.Text = Model.Note;
        }

        public void Write()
        {
            Model.Name = txtName.Text.Trim();
            // With no selection, the type falls back to Private.
            Model.UsableType = (UsableType)(cboUsableType.SelectedValue ?? UsableType.Private);
            Model.Note = txtNote.Text;
        }

        public bool InValid() => !txtName.IsValidRequired(lblName.Text);

        public async void Save()
        {
            if (Flag == GeneralProcess.Remove)
            {
                if (MsgBox.ShowQuestion(Zentalia.Domain.Resources.Remove + " " + Model.Name + "?", Text) != DialogResult.Yes) return;
                // A null result from RunAsync counts as failure and keeps the dialog open.
                if (await btnSave.RunAsync(() => TemplateAPI.Instance.Remove(Model)) != null)
                {
                    DialogResult = DialogResult.OK;
                }
                return;
            }
            if (InValid()) return;
            Write();
            // Copy and Add both call Add; only Update calls Update.
            var saved = await btnSave.RunAsync(() => Flag == GeneralProcess.Update ? TemplateAPI.Instance.Update(Model) : TemplateAPI.Instance.Add(Model));
            if (saved != null)
            {
                // The saved copy replaces Model, so the caller reads the stored values.
                Model = saved;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog() { }

        private void InitializeComponent()
        {
            lblName = new ExLabel { Text = Zentalia.Domain.Resources.Name, Required = true, AutoSize = true, Location = new System.Drawing.Point(12, 15) };
            txtName = new TextBox { Location = new System.Drawing.Point(120, 12), Width = 300 };
            lblUsableType = new ExLabel { Text = Zentalia.Domain.Resources.Status, AutoSize = true, Location = new System.Drawing.Point(12, 48) };
            cboUsableType = new ComboBox { Location = new System.Drawing.Point(120, 45), Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
            lblNote = new ExLabel { Text = Zentalia.Domain.Resources.Note, AutoSize = true, Location = new System.Drawing.Point(12, 81) };
            txtNote = new TextBox { Location = new System.Drawing.Point(120, 78), Size = new System.Drawing.Size(300, 60), Multiline = true };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSave);
            container.Controls.AddRange(new Control[] { lblName, txtName, lblUsableType, cboUsableType, lblNote, txtNote, bottomPanel });
            ClientSize = new System.Drawing.Size(440, 200);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "TemplateDialog";
            ResumeLayout(false);
        }
    }
}
