/*
 * Builds an area dialog in code for add, update, remove or view, fills it from the model, and on
 * Save sends the model to AreaAPI according to the flag. The constructor must set Model, Page and
 * Flag before the title, Read and the field states use them. A non-null result from the API
 * replaces Model and ends the dialog with OK, so the caller reads the saved area back from Model.
 */
using System;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Power.Logics;
using Validator = Zentalia.Component.Helpers.Validator;
using DomainResources = Zentalia.Domain.Resources;

namespace Zentalia.Power.Interfaces
{
    /// <summary>
    /// Dialog for one area (code, name, note) of the model's branch, opened by the transformer
    /// dialogs to add an area on the spot.
    /// </summary>
    public class AreaDialog : ExDialog, IDialog<Area>
    {
        private readonly TextBox txtCode = new TextBox { Width = 260 };
        private readonly TextBox txtName = new TextBox { Width = 260 };
        private readonly TextBox txtNote = new TextBox { Width = 260, Multiline = true, Height = 60 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = DomainResources.Save, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = DomainResources.Close, AutoSize = true };

        public AreaDialog(Area model, GeneralProcess flag, IPage page)
        {
            // Each field right of its label, as the designers place them, so a field's error mark shows beside it.
            var rows = new (string Text, Control Field)[] { (DomainResources.Code, txtCode), (DomainResources.Name, txtName), (DomainResources.Note, txtNote) };
            for (var i = 0; i < rows.Length; i++)
            {
                // Rows sit 33 pixels apart, and each label sits 3 pixels below its field. For
                // example, the third row (i = 2) puts the label at y 89 and the field at y 86.
                container.Controls.Add(new Label { Text = rows[i].Text, AutoSize = true, Location = new System.Drawing.Point(17, 23 + 33 * i) });
                rows[i].Field.Location = new System.Drawing.Point(110, 20 + 33 * i);
                container.Controls.Add(rows[i].Field);
            }
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(btnClose);
            buttons.Controls.Add(btnSave);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(400, 190);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            Model = model;
            Page = page;
            Flag = flag;
            Text = flag.GetTextDialog(DomainResources.Area);
            // Remove and View show the values read-only. Remove still goes through Save, which is
            // what makes the API call.
            txtCode.Enabled = txtName.Enabled = txtNote.Enabled = flag != GeneralProcess.Remove && flag != GeneralProcess.View;
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public Area Model { get; set; }
        public IPage Page { get; set; }

        public void Bind() { }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public bool InValid()
        {
            // The non-short-circuit | runs both checks, so an empty code and an empty name each
            // get their own error mark instead of only the first.
            return !Validator.IsValidRequired(txtCode, DomainResources.Code, TabAlignment.Right) |
                   !Validator.IsValidRequired(txtName, DomainResources.Name, TabAlignment.Right);
        }

        public void Read()
        {
            txtCode.Text = Model.Code ?? string.Empty;
            txtName.Text = Model.Name ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
        }

        public void Write()
        {
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            Model.Note = txtNote.Text;
            // Takes the branch id from the attached Branch when one is set; otherwise it keeps the
            // id the model already carries.
            Model.BranchId = Model.Branch?.Id ?? Model.BranchId;
        }

        public async void Save()
        {
            // View has nothing to save, so Save only closes the dialog.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid()) return;
            Write();
            var model = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add) return AreaAPI.Instance.Add(Model);
                if (Flag == GeneralProcess.Update) return AreaAPI.Instance.Update(Model);
                if (Flag == GeneralProcess.Remove) return AreaAPI.Instance.Remove(Model);
                // Any other flag yields null, which leaves the dialog open with no result.
                return null;
            }, Page);
            // A null result, whether from the API or the fallback, keeps the dialog open without
            // an OK result.
            if (model != null)
            {
                Model = model;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }
    }
}
