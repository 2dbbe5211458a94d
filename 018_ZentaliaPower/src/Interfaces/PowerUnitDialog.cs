/*
 * Builds a power unit dialog in code for add, update, remove or view, with the kind chosen from
 * the PowerParam values. The constructor sets Model, Page and Flag, then calls Bind before Read,
 * because the kind list must be filled before Read can select the model's kind in it. Save
 * validates, writes the fields back, sends the model to PowerUnitAPI according to the flag and, on
 * a non-null result, keeps the returned unit as Model and ends with OK.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Power.Logics;
using Validator = Zentalia.Component.Helpers.Validator;
using DomainResources = Zentalia.Domain.Resources;

namespace Zentalia.Power.Interfaces
{
    /// <summary>
    /// Dialog for one power unit (its kind, name, value and note), opened by the transformer dialog to add a
    /// capacity, phase or voltage on the spot; the kind starts on the one the model names.
    /// </summary>
    public class PowerUnitDialog : ExDialog, IDialog<PowerUnit>
    {
        private readonly ComboBox cboType = new ComboBox { Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtName = new TextBox { Width = 260 };
        private readonly TextBox txtValue = new TextBox { Width = 260 };
        private readonly TextBox txtNote = new TextBox { Width = 260, Multiline = true, Height = 60 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = DomainResources.Save, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = DomainResources.Close, AutoSize = true };

        public PowerUnitDialog(PowerUnit model, GeneralProcess flag, IPage page)
        {
            // Each field right of its label, as the designers place them, so a field's error mark shows beside it.
            var rows = new (string Text, Control Field)[] { (DomainResources.Type, cboType), (DomainResources.Name, txtName), (DomainResources.Value, txtValue), (DomainResources.Note, txtNote) };
            for (var i = 0; i < rows.Length; i++)
            {
                // Four rows at 33-pixel steps put the last field, the note, at y 119; with its
                // 60-pixel height it reaches y 179.
                container.Controls.Add(new Label { Text = rows[i].Text, AutoSize = true, Location = new System.Drawing.Point(17, 23 + 33 * i) });
                rows[i].Field.Location = new System.Drawing.Point(110, 20 + 33 * i);
                container.Controls.Add(rows[i].Field);
            }
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(btnClose);
            buttons.Controls.Add(btnSave);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(400, 230);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            Model = model;
            Page = page;
            Flag = flag;
            Text = flag.GetTextDialog(DomainResources.PowerUnit);
            // Remove and View leave every field read-only, the kind list included.
            cboType.Enabled = txtName.Enabled = txtValue.Enabled = txtNote.Enabled = flag != GeneralProcess.Remove && flag != GeneralProcess.View;
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public PowerUnit Model { get; set; }
        public IPage Page { get; set; }

        public void Bind()
        {
            // Write casts SelectedValue straight back to PowerParam, so this list must hold the
            // enum's values.
            cboType.SetDataSource<PowerParam>();
        }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public bool InValid()
        {
            // The | runs both checks so each bad field is marked. Name must be filled in and Value
            // must be numeric; kind and note are not checked.
            return !Validator.IsValidRequired(txtName, DomainResources.Name, TabAlignment.Right) |
                   !Validator.IsValidNumberic(txtValue);
        }

        public void Read()
        {
            cboType.SelectedValue = Model.Type;
            txtName.Text = Model.Name ?? string.Empty;
            // A new unit (Id 0) shows an empty value box instead of its default value.
            txtValue.Text = Model.Id == 0 ? string.Empty : Model.Value.ToString();
            txtNote.Text = Model.Note ?? string.Empty;
        }

        public void Write()
        {
            // This relies on a kind being selected; Read provides one when Model.Type is among the
            // listed values.
            Model.Type = (PowerParam)cboType.SelectedValue;
            Model.Name = txtName.Text;
            // Write runs only after InValid has passed, so the text has already passed the numeric
            // check.
            Model.Value = txtValue.Text.ToDecimal();
            Model.Note = txtNote.Text;
        }

        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid()) return;
            Write();
            var model = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add) return PowerUnitAPI.Instance.Add(Model);
                if (Flag == GeneralProcess.Update) return PowerUnitAPI.Instance.Update(Model);
                if (Flag == GeneralProcess.Remove) return PowerUnitAPI.Instance.Remove(Model);
                return null;
            }, Page);
            // A null result keeps the dialog open without OK.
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
