/*
 * Edits a temporary assignment of users to stations. Read fills the date pickers, the note and the
 * grid from Model. Write rebuilds Model from the controls. Save checks the dates, calls Write,
 * then sends Add or Update by Flag and keeps the server's copy as Model. Read runs on Load, so
 * Flag and ShowOnlyForUserId set after construction still take effect.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// A temporary assignment of users to stations: its period, note and the user/station lines.
    /// With ShowOnlyForUserId the lines of that user only are listed (a notification shows a user
    /// his own assignment). View shows it read-only; Add and Update save it.
    /// </summary>
    public class AssignUserStationsDialog : ExDialog, IDialog
    {
        private ExLabel lblFromDate;
        private DateTimePicker dtpFromDate;
        private ExLabel lblToDate;
        private DateTimePicker dtpToDate;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExDataGridView dgv;
        private DataGridViewComboBoxColumn colUser;
        private DataGridViewComboBoxColumn colStation;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public AssignUserStationsDialog(TemporaryUserStationAssignLog model, GeneralProcess flag)
        {
            InitializeComponent();
            // A null model gives an empty assignment, whose default dates are then replaced by
            // today in Read.
            Model = model ?? new TemporaryUserStationAssignLog();
            Flag = flag;
            Text = Flag.GetTextDialog(Properties.Resources.TemporaryUserStationPage);
            InitEvent();
            // Read waits for Load so that properties set between construction and showing are
            // honoured.
            Load += (s, e) => Read();
        }

        public TemporaryUserStationAssignLog Model { get; private set; }

        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// When set, only this user's lines are listed.
        /// </summary>
        public int ShowOnlyForUserId { get; set; }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            // The users and stations a line can name.
            colUser.DataSource = Zentalia.Base.Logics.ShareSecurityAPI.Instance.Search(new UserSearch()).Select(x => new DropDownItemModel(x.Id, x.FullName)).ToList();
            colStation.DataSource = StationAPI.Instance.Search(new StationSearch()).CCToDropDownItemModelList();
            // An unset DateTime (year 1) lies below the picker's MinDate and would be rejected, so
            // today is shown instead.
            dtpFromDate.Value = Model.FromDate < dtpFromDate.MinDate ? DateTime.Now : Model.FromDate;
            dtpToDate.Value = Model.ToDate < dtpToDate.MinDate ? DateTime.Now : Model.ToDate;
            txtNote.Text = Model.Note;
            dgv.Rows.Clear();
            // ShowOnlyForUserId 0 lists every line. Any other value keeps only that user's lines.
            foreach (var detail in (Model.Details ?? new System.Collections.Generic.List<TemporaryUserStationAssignDetail>())
                .Where(x => ShowOnlyForUserId == 0 || x.UserId == ShowOnlyForUserId))
            {
                // The cells get the user and station names, which are the values the combo columns
                // use. The Tag keeps the original detail, but Write builds new ones.
                dgv.Rows[dgv.Rows.Add(detail.User, detail.Station)].Tag = detail;
            }
            var readOnly = Flag == GeneralProcess.View;
            dtpFromDate.Enabled = dtpToDate.Enabled = !readOnly;
            dgv.ReadOnly = readOnly;
            // In view mode the blank new-row line is hidden too, so no line can be added.
            dgv.AllowUserToAddRows = !readOnly;
            txtNote.ReadOnly = readOnly;
            btnSave.Visible = !readOnly;
        }

        public void Write()
        {
            Model.FromDate = dtpFromDate.Value;
            Model.ToDate = dtpToDate.Value;
            Model.Note = txtNote.Text.Trim();
            // A line's cells hold the names picked (Mono keeps a combo cell's text): the lists give their ids.
            var users = (System.Collections.Generic.List<DropDownItemModel>)colUser.DataSource;
            var stations = (System.Collections.Generic.List<DropDownItemModel>)colStation.DataSource;
            // Names are looked up in the lists to get ids. When two entries share a name, the
            // first one's id is used.
            Model.Details = dgv.Rows.Cast<DataGridViewRow>()
                .Select(x => (User: users.FirstOrDefault(u => Equals(u.Name, x.Cells[0].Value)), Station: stations.FirstOrDefault(t => Equals(t.Name, x.Cells[1].Value))))
                .Where(x => x.User != null && x.Station != null)
                .Select(x => new TemporaryUserStationAssignDetail { UserId = (int)x.User.Id, User = x.User.Name, StationId = (int)x.Station.Id, Station = x.Station.Name }).ToList();
        }

        public bool InValid()
        {
            dtpToDate.HideValidation();
            // Only dates are compared, so From and To on the same day is valid. True means
            // invalid.
            if (dtpToDate.Value.Date >= dtpFromDate.Value.Date) return false;
            dtpToDate.ShowValidation(Zentalia.Domain.Resources.ToDate, TabAlignment.Right);
            return true;
        }

        public async void Save()
        {
            // View mode never saves, even if Save is reached.
            if (Flag == GeneralProcess.View || InValid()) return;
            Write();
            var saved = await btnSave.RunAsync(() => Flag == GeneralProcess.Add
                ? TemporaryUserStationAPI.Instance.Add(Model)
                : TemporaryUserStationAPI.Instance.Update(Model));
            // A null result leaves the dialog open and keeps the edited Model.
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
            lblFromDate = new ExLabel { Text = Zentalia.Domain.Resources.FromDate, AutoSize = true, Location = new System.Drawing.Point(10, 14) };
            dtpFromDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(110, 10), Width = 140 };
            lblToDate = new ExLabel { Text = Zentalia.Domain.Resources.ToDate, AutoSize = true, Location = new System.Drawing.Point(270, 14) };
            dtpToDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(350, 10), Width = 140 };
            lblNote = new ExLabel { Text = Zentalia.Domain.Resources.Note, AutoSize = true, Location = new System.Drawing.Point(10, 44) };
            txtNote = new TextBox { Location = new System.Drawing.Point(110, 40), Width = 380 };
            colUser = new DataGridViewComboBoxColumn { Name = "colUser", HeaderText = Zentalia.Domain.Resources.User, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ValueMember = "Name", DisplayMember = "Name" };
            colStation = new DataGridViewComboBoxColumn { Name = "colStation", HeaderText = Zentalia.Domain.Resources.Station, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ValueMember = "Name", DisplayMember = "Name" };
            dgv = new ExDataGridView { Location = new System.Drawing.Point(10, 72), Size = new System.Drawing.Size(480, 200), AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            dgv.Columns.AddRange(colUser, colStation);
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            container.Size = new System.Drawing.Size(500, 320);
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSave);
            container.Controls.Add(lblFromDate);
            container.Controls.Add(dtpFromDate);
            container.Controls.Add(lblToDate);
            container.Controls.Add(dtpToDate);
            container.Controls.Add(lblNote);
            container.Controls.Add(txtNote);
            container.Controls.Add(dgv);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(500, 320);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "AssignUserStationsDialog";
            ResumeLayout(false);
        }
    }
}
