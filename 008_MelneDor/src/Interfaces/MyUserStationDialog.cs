/*
 * Shows, read-only, the stations of the signed-in user in the current company. On Load it fetches
 * them through UserStationAPILogic, using the user and company ids from CCShareValue, and keeps
 * the list in Stations. The list is then bound to the grid, whose columns are fixed by property
 * name because auto-generation is off.
 */
using MelneDor.Domain.ListModels;
using MelneDor.Logics;
using MelneDor.Logicss;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// The signed-in user's stations in the current company, each with its status and the count of
    /// requests pending there.
    /// </summary>
    public class MyUserStationDialog : ExDialog
    {
        private ExDataGridView dgv;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnClose;

        public List<UserStationListModel> Stations { get; private set; } = new List<UserStationListModel>();

        public MyUserStationDialog()
        {
            InitializeComponent();
            Text = Properties.Resources.MyStation;
            btnClose.Click += (s, e) => Close();
            Load += async (s, e) =>
            {
                // A null result becomes an empty list, so Stations and the grid's source are never
                // null.
                Stations = await dgv.RunAsync(() => UserStationAPILogic.Instance.GetUserServiceInStation(CCShareValue.Instance.User.Id, CCShareValue.Instance.Company.Id, true)) ?? new List<UserStationListModel>();
                dgv.DataSource = Stations;
            };
        }

        private void InitializeComponent()
        {
            dgv = new ExDataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, BackgroundColor = Color.White
            };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(UserStationListModel.StationCode), HeaderText = Zentalia.Domain.Resources.Code, Width = 90 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(UserStationListModel.StationName), HeaderText = Domain.Resources.Station, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(UserStationListModel.Status), HeaderText = Domain.Resources.Status, Width = 90 });
            dgv.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(UserStationListModel.TemporayUserStation), HeaderText = "បណ្ដោះអាសន្ន", Width = 80 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(UserStationListModel.PendingRequest), HeaderText = Domain.Resources.TotalRequest, Width = 90 });
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            bottomPanel.Controls.Add(btnClose);
            container.Controls.Add(dgv);
            container.Controls.Add(bottomPanel);
            ClientSize = new Size(560, 320);
            Font = new Font("Khmer OS System", 8.25F);
            Name = "MyUserStationDialog";
            ResumeLayout(false);
        }
    }
}
