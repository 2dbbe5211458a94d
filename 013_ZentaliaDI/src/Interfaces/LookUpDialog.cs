/*
 * Edits, adds or removes one lookup entry. The constructor lays out four fields, copies the model
 * into them and locks them unless the mode is add or update. Save copies the fields back into the
 * same model object and calls the add, update or delete endpoint that matches the flag. On a
 * non-null answer it keeps that answer in Response and closes with OK, which is what a caller
 * reads afterwards.
 */
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using Zentalia.Base.Helpers;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using DomainResources = Zentalia.Domain.Resources;
using LookupAPI = Zentalia.DI.Logics.LookupAPI;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// Dialog for one lookup entry (name, value, value as text, note) of the model's lookup group,
    /// opened by LookUpPage; Response holds what the server returned.
    /// </summary>
    public class LookUpDialog : ExDialog
    {
        private readonly TextBox txtName = new TextBox { Width = 260 };
        /// <summary>
        /// The range spans the whole int range, so an int-sized value fits when the constructor
        /// assigns it.
        /// </summary>
        private readonly NumericUpDown numValue = new NumericUpDown { Width = 260, Minimum = int.MinValue, Maximum = int.MaxValue };
        private readonly TextBox txtValueText = new TextBox { Width = 260 };
        private readonly TextBox txtNote = new TextBox { Width = 260, Multiline = true, Height = 60 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = DomainResources.Save, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = DomainResources.Close, AutoSize = true };

        public LookupViewDto Model { get; }
        /// <summary>
        /// Stays null until a save returns an answer.
        /// </summary>
        public LookupViewDto Response { get; private set; }
        public GeneralProcess Flag { get; }

        public LookUpDialog(LookupViewDto model, GeneralProcess flag)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true, Padding = new Padding(8) };
            table.Controls.Add(new Label { Text = DomainResources.Name, AutoSize = true }, 0, 0);
            table.Controls.Add(txtName, 1, 0);
            table.Controls.Add(new Label { Text = DomainResources.Value, AutoSize = true }, 0, 1);
            table.Controls.Add(numValue, 1, 1);
            table.Controls.Add(new Label { Text = DomainResources.Value + " (Text)", AutoSize = true }, 0, 2);
            table.Controls.Add(txtValueText, 1, 2);
            table.Controls.Add(new Label { Text = DomainResources.Note, AutoSize = true }, 0, 3);
            table.Controls.Add(txtNote, 1, 3);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(btnClose);
            buttons.Controls.Add(btnSave);
            container.Controls.Add(table);
            table.PlaceValidationsBeside(txtName);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(400, 220);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            Model = model;
            Flag = flag;
            Text = flag.GetTextDialog(DomainResources.LookUp);
            // In remove mode the fields are shown locked while Save stays visible, so Save deletes
            // the entry exactly as shown.
            txtName.Enabled = numValue.Enabled = txtValueText.Enabled = txtNote.Enabled = flag == GeneralProcess.Add || flag == GeneralProcess.Update;
            btnSave.Visible = flag != GeneralProcess.View;
            txtName.Text = Model.Name ?? string.Empty;
            numValue.Value = Model.ValueInt;
            txtValueText.Text = Model.ValueText ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        private async void Save()
        {
            // Remove skips the required-name check, since its fields are locked and only Model.Id
            // is sent.
            if (Flag != GeneralProcess.Remove && !Validator.IsValidRequired(txtName, DomainResources.Name, TabAlignment.Right)) return;
            // Values are written into the caller's object before the call, so a failed save still
            // leaves the edits on it.
            Model.Name = txtName.Text;
            // Read from the text: Mono's NumericUpDown leaves a typed number out of Value.
            Model.ValueInt = numValue.Text.ToInt();
            Model.ValueText = txtValueText.Text;
            Model.Note = txtNote.Text;
            var response = await btnSave.RunAsync(() =>
            {
                // Update and delete both address the entry by Model.Id. View mode returns null, so
                // nothing is sent and the dialog stays open.
                if (Flag == GeneralProcess.Add) return LookupAPI.Instance.Add(Model);
                if (Flag == GeneralProcess.Update) return LookupAPI.Instance.Update(Model.Id, Model);
                if (Flag == GeneralProcess.Remove) return LookupAPI.Instance.Delete(Model.Id);
                return null;
            });
            // A null answer keeps the dialog open and Response unchanged.
            if (response != null)
            {
                Response = response;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
