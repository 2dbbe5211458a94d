/*
 * Opens one power unit for viewing, adding, updating or removing. The constructor lays out the
 * fields, fills the type combo from the PowerParam enum, copies Response into the controls and
 * wires keyboard input. Save validates, has Write build a PowerUnitDto from the controls, and
 * sends it to the API call the flag selects, then replaces Response with the server's answer.
 * Response thus starts as the row being opened and, after OK, holds the saved row.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.Domain.Helpers;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The dialog of a power unit: its kind (ampere, voltage, phase, capacity), name and value,
    /// as the quarterly dialogs pick them (e.g. 22 kV); name and value are required.
    /// </summary>
    public class PowerUnitDialog : ExDialog, IDialog
    {
        private readonly ComboBox cboType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private readonly TextBox txtName = new TextBox { Width = 260 };
        private readonly TextBox txtValue = new TextBox { Width = 260 };
        private readonly TextBox txtNote = new TextBox { Width = 260, Multiline = true, Height = 60 };
        private readonly ExLabel lblName = new ExLabel { Text = Zentalia.Domain.Resources.Name, AutoSize = true, Required = true };
        private readonly ExLabel lblValue = new ExLabel { Text = Zentalia.Domain.Resources.Value, AutoSize = true, Required = true };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, AutoSize = true };

        public PowerUnitDialog(PowerUnitViewDto response, GeneralProcess flag)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true, Padding = new Padding(8) };
            table.Controls.Add(new ExLabel { Text = Zentalia.Domain.Resources.Type, AutoSize = true }, 0, 0);
            table.Controls.Add(cboType, 1, 0);
            table.Controls.Add(lblName, 0, 1);
            table.Controls.Add(txtName, 1, 1);
            table.Controls.Add(lblValue, 0, 2);
            table.Controls.Add(txtValue, 1, 2);
            table.Controls.Add(new ExLabel { Text = Zentalia.Domain.Resources.Note, AutoSize = true }, 0, 3);
            table.Controls.Add(txtNote, 1, 3);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave });
            container.Controls.Add(table);
            table.PlaceValidationsBeside(txtName, txtValue);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(420, 230);
            MaximizeBox = MinimizeBox = false;
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();

            Response = response;
            Flag = flag;
            Text = flag.GetTextDialog(Zentalia.Domain.Resources.PowerUnit);
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            // Bind must run before Read, or the combo has no items for Read's SelectedValue to
            // select.
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public PowerUnitViewDto Response { get; set; }
        /// <summary>
        /// Write builds this just before each save, and only the add and update calls read it.
        /// </summary>
        private PowerUnitDto Payload { get; set; }

        public void Bind()
        {
            cboType.SetDataSource<PowerParam>();
        }

        public void InitEvent()
        {
            txtName.RegisterEnglishInputWith(txtValue);
            txtNote.RegisterPrimaryInput();
            cboType.RegisterKeyEnterNextControlWith(txtName, txtValue, txtNote);
        }

        /// <summary>
        /// The non-short-circuit | runs both checks even when the first fails, so name and value
        /// are both validated in one pass.
        /// </summary>
        public bool InValid() => !txtName.IsValidRequired(lblName.Text) | !txtValue.IsValidNumberic();

        /// <summary>
        /// Response must not be null here, since Read dereferences it directly. A Type of 0 or an
        /// Id of 0 marks a unit not yet saved.
        /// </summary>
        public void Read()
        {
            // An unset type of 0 preselects Voltage.
            cboType.SelectedValue = Response.Type == 0 ? PowerParam.Voltage : Response.Type;
            txtName.Text = Response.Name ?? string.Empty;
            // A new unit (Id 0) starts with an empty value box, so the required value must be
            // typed rather than left at 0. A saved unit shows its value in the full decimal
            // format.
            txtValue.Text = Response.Id == 0 ? string.Empty : Response.Value.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Full]);
            txtNote.Text = Response.Note ?? string.Empty;
        }

        public void Write()
        {
            // Id and CompanyId come from Response, so an update keeps them; without a Response
            // both are 0. An empty combo selection falls back to Voltage, as in Read.
            Payload = new PowerUnitDto
            {
                Id = Response?.Id ?? 0,
                CompanyId = Response?.CompanyId ?? 0,
                Type = (PowerParam)(cboType.SelectedValue ?? PowerParam.Voltage),
                Name = txtName.Text,
                Value = txtValue.Text.ToDecimal(),
                Note = txtNote.Text
            };
        }

        public async void Save()
        {
            // View mode just closes, with no validation and no server call.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            // Remove skips validation because it sends only Response.Id.
            if (Flag != GeneralProcess.Remove && InValid()) return;
            Write();
            var response = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add) return PowerUnitAPI.Instance.Add(Payload);
                if (Flag == GeneralProcess.Update) return PowerUnitAPI.Instance.Update(Response.Id, Payload);
                if (Flag == GeneralProcess.Remove) return PowerUnitAPI.Instance.Delete(Response.Id);
                return null;
            });
            // A null answer leaves the dialog open and Response as it was.
            if (response != null)
            {
                Response = response;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            // The audit dialog takes the table name PowerUnit from PowerUnitViewDto by dropping
            // the ViewDto suffix, and the record Id from Response.
            DIAuditTrailDialog.ShowChangeLog(Response);
        }
    }
}
