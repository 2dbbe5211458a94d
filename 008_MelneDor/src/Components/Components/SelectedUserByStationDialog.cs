/*
 * Lists the users granted on the current branch for the given stations, filtered by the search
 * text, and lets the user check several of them. Construction wires the events, OnInit runs the
 * first search, and each later quick search rebuilds the grid. The rebuilt grid keeps the checks
 * of users still listed, plus the ids passed in as already chosen. The show-selected box hides the
 * unchecked rows, and Save copies the checked rows into SelectedUsers before closing with OK.
 */
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using MelneDor.Logicss;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ListUserGrant = Zentalia.Domain.OutfaceModels.ListUserGrant;

namespace MelneDor.Components.Components
{
    /// <summary>
    /// Picks the users of a user-by-station control: the users granted on the current branch
    /// and the control's stations, those already in the control checked. Show selected lists
    /// only the checked ones. On OK SelectedUsers holds the checked users.
    /// </summary>
    public class SelectedUserByStationDialog : ExDialog, IDialog
    {
        private ExDataGridView dgv;
        private DataGridViewCheckBoxColumn colMark_;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colLoginName;
        private DataGridViewTextBoxColumn colPosition;
        private ExTextbox txtSearch;
        private CheckBox chkShowSelected;
        private FlowLayoutPanel topPanel;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSelect;
        private ExButtonLoading btnClose;

        /// <summary>
        /// Station ids sent with every search; null becomes an empty list.
        /// </summary>
        private readonly List<int> _stationIds;
        /// <summary>
        /// Ids of users chosen before the dialog opened; they are checked again on each search
        /// whenever they appear in the results.
        /// </summary>
        private readonly List<int> _oldIds;

        public SelectedUserByStationDialog(string textFilter, List<int> stationIds, List<int> oldIds)
        {
            InitializeComponent();
            _stationIds = stationIds ?? new List<int>();
            _oldIds = oldIds ?? new List<int>();
            txtSearch.Text = textFilter ?? string.Empty;
            Text = string.Format(Properties.Resources.Select_, Zentalia.Domain.Resources.User);
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public UserByStationMetaData MetaData { get; set; }
        public long ControlTypeId { get; set; }
        public bool ShowSelected { get => chkShowSelected.Checked; set => chkShowSelected.Checked = value; }
        public List<UserListModel> SelectedUsers { get; private set; }

        public void InitEvent()
        {
            txtSearch.QuickSearch += async (s, e) => await Search();
            chkShowSelected.CheckedChanged += (s, e) => showRows();
            btnSelect.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
            // A double-click on a data row toggles its mark, an empty cell counting as unchecked;
            // the header row (index -1) is ignored.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) dgv.Rows[e.RowIndex].Cells[colMark_.Name].Value = !((bool?)dgv.Rows[e.RowIndex].Cells[colMark_.Name].Value ?? false); };
        }

        protected override async Task OnInit() => await Search();

        private async Task Search()
        {
            // The grant id is the current branch's id, or 0 when no branch is set.
            var search = new UserGrantAndStationSearch { GrantType = 2, GrantId = CCShareValue.Instance.Branch?.Id ?? 0, StationIds = _stationIds, Search = txtSearch.Text };
            var users = await dgv.RunAsync(() => UserStationAPILogic.Instance.UserGrantWithStation(search)) ?? new List<ListUserGrant>();
            // Taken before the rows are cleared, so marks made in this session survive a new
            // search for users that are listed again; a checked user missing from the new results
            // has no row and is left out at Save.
            var checkedIds = checkedUsers().Select(x => x.Id).Concat(_oldIds).ToList();
            dgv.Rows.Clear();
            foreach (var user in users)
            {
                // Each row keeps its ListUserGrant in Tag, which checkedUsers reads back.
                var index = dgv.Rows.Add(checkedIds.Contains(user.UserId), user.DisplayName, user.LoginName, user.Position);
                dgv.Rows[index].Tag = user;
            }
            showRows();
        }

        private void showRows()
        {
            // Commits a pending checkbox edit so the filter below sees the value just clicked, not
            // the one before it.
            dgv.EndEdit();
            foreach (DataGridViewRow row in dgv.Rows)
                row.Visible = !ShowSelected || ((bool?)row.Cells[colMark_.Name].Value ?? false);
        }

        private List<UserListModel> checkedUsers()
        {
            return dgv.Rows.OfType<DataGridViewRow>()
                .Where(x => x.Tag is ListUserGrant && ((bool?)x.Cells[colMark_.Name].Value ?? false))
                .Select(x => (ListUserGrant)x.Tag)
                .Select(x => new UserListModel { Id = x.UserId, Name = x.LoginName, FullName = x.DisplayName })
                .ToList();
        }

        public void Save()
        {
            // Commits the cell being edited so a mark just clicked is counted.
            dgv.EndEdit();
            SelectedUsers = checkedUsers();
            DialogResult = DialogResult.OK;
        }

        public void Read() { }
        public void Write() { }
        public void Bind() { }
        public bool InValid() => false;
        public void ViewChangeLog() { }

        private void InitializeComponent()
        {
            dgv = new ExDataGridView();
            colMark_ = new DataGridViewCheckBoxColumn { Name = "colMark_", HeaderText = string.Empty, Width = 30 };
            colName = new DataGridViewTextBoxColumn { Name = "colName", HeaderText = Zentalia.Domain.Resources.Name, ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            colLoginName = new DataGridViewTextBoxColumn { Name = "colLoginName", HeaderText = Zentalia.Domain.Resources.User, ReadOnly = true, Width = 140 };
            colPosition = new DataGridViewTextBoxColumn { Name = "colPosition", HeaderText = Zentalia.Domain.Resources.Position, ReadOnly = true, Width = 140 };
            txtSearch = new ExTextbox { Width = 300 };
            chkShowSelected = new CheckBox { Text = Zentalia.Domain.Resources.Select, AutoSize = true };
            topPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(3) };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSelect = new ExButtonLoading { Text = Zentalia.Domain.Resources.Select, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            dgv.Dock = DockStyle.Fill;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colMark_, colName, colLoginName, colPosition });
            topPanel.Controls.Add(txtSearch);
            topPanel.Controls.Add(chkShowSelected);
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSelect);
            container.Controls.Add(dgv);
            container.Controls.Add(topPanel);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(620, 420);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "SelectedUserByStationDialog";
            ResumeLayout(false);
        }
    }
}
