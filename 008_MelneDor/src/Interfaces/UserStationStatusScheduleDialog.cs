/*
 * A hand-built dialog for one UserStationStatusSchedule: a read-only station name, from and to
 * date-times, and a note. The constructor builds the controls and wires the buttons. On Load it
 * copies the model into the controls, then fetches the station to show its name. Save checks that
 * the period does not end before it starts, writes the controls back and calls Add or Update. A
 * non-null result replaces Model and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// A user's on/off schedule at a station: the station, the period and a note. View shows it
    /// read-only (readOnly forces that too); Add and Update save it.
    /// </summary>
    public class UserStationStatusScheduleDialog : ExDialog, IDialog
    {
        private ExLabel lblStation;
        private TextBox txtStation;
        private ExLabel lblFromDate;
        private DateTimePicker dtpFromDate;
        private ExLabel lblToDate;
        private DateTimePicker dtpToDate;
        private ExLabel lblNote;
        private TextBox txtNote;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;
        private readonly bool readOnly;

        public UserStationStatusScheduleDialog(UserStationStatusSchedule model, GeneralProcess flag, bool readOnly = false)
        {
            InitializeComponent();
            // A null model becomes an empty schedule, so Read and Write never work on null.
            Model = model ?? new UserStationStatusSchedule();
            Flag = flag;
            // View is always read-only, whatever readOnly value was passed.
            this.readOnly = readOnly || flag == GeneralProcess.View;
            Text = Flag.GetTextDialog(Domain.Resources.UserStationStatusSchedule);
            InitEvent();
            Load += async (s, e) =>
            {
                Read();
                // A StationId of 0 or below skips the lookup; a null station shows as a dash.
                var station = Model.StationId > 0 ? await btnSave.RunAsync(() => StationAPI.Instance.Find(Model.StationId)) : null;
                txtStation.Text = station?.ToString() ?? "-";
            };
        }

        public UserStationStatusSchedule Model { get; private set; }

        public GeneralProcess Flag { get; set; }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            // A DateTimePicker rejects values below its MinDate, so dates before it, such as an
            // unset DateTime.MinValue, show the current time instead.
            dtpFromDate.Value = Model.FromDate < dtpFromDate.MinDate ? DateTime.Now : Model.FromDate;
            dtpToDate.Value = Model.ToDate < dtpToDate.MinDate ? DateTime.Now : Model.ToDate;
            txtNote.Text = Model.Note;
            dtpFromDate.Enabled = dtpToDate.Enabled = !readOnly;
            txtNote.ReadOnly = readOnly;
            btnSave.Visible = !readOnly;
        }

        public void Write()
        {
            Model.FromDate = dtpFromDate.Value;
            Model.ToDate = dtpToDate.Value;
            Model.Note = txtNote.Text.Trim();
        }

        public bool InValid()
        {
            dtpToDate.HideValidation();
            // Equal times pass. A period from 10:00 to 09:00 on the same day fails and marks the
            // to-date picker.
            if (dtpToDate.Value >= dtpFromDate.Value) return false;
            dtpToDate.ShowValidation(Zentalia.Domain.Resources.ToDate, TabAlignment.Right);
            return true;
        }

        public async void Save()
        {
            // Read-only schedules are never saved, even if Save is reached.
            if (readOnly || InValid()) return;
            Write();
            // Every flag except Add calls Update.
            var saved = await btnSave.RunAsync(() => Flag == GeneralProcess.Add
                ? UserStationStatusScheduleAPI.Instance.Add(Model)
                : UserStationStatusScheduleAPI.Instance.Update(Model));
            if (saved != null)
            {
                Model = saved;
                DialogResult = DialogResult.OK;
            }
        }

        public void Bind() { }

        public void ViewChangeLog() { }

        private void InitializeComponent()
        {
            lblStation = new ExLabel { Text = Zentalia.Domain.Resources.Station, AutoSize = true, Location = new System.Drawing.Point(10, 14) };
            txtStation = new TextBox { ReadOnly = true, Location = new System.Drawing.Point(110, 10), Width = 300 };
            lblFromDate = new ExLabel { Text = Zentalia.Domain.Resources.FromDate, AutoSize = true, Location = new System.Drawing.Point(10, 44) };
            dtpFromDate = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", Location = new System.Drawing.Point(110, 40), Width = 150 };
            lblToDate = new ExLabel { Text = Zentalia.Domain.Resources.ToDate, AutoSize = true, Location = new System.Drawing.Point(10, 74) };
            dtpToDate = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", Location = new System.Drawing.Point(110, 70), Width = 150 };
            lblNote = new ExLabel { Text = Zentalia.Domain.Resources.Note, AutoSize = true, Location = new System.Drawing.Point(10, 104) };
            txtNote = new TextBox { Multiline = true, Location = new System.Drawing.Point(110, 100), Size = new System.Drawing.Size(300, 60) };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSave);
            container.Controls.Add(lblStation);
            container.Controls.Add(txtStation);
            container.Controls.Add(lblFromDate);
            container.Controls.Add(dtpFromDate);
            container.Controls.Add(lblToDate);
            container.Controls.Add(dtpToDate);
            container.Controls.Add(lblNote);
            container.Controls.Add(txtNote);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(430, 210);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "UserStationStatusScheduleDialog";
            ResumeLayout(false);
        }
    }
}
