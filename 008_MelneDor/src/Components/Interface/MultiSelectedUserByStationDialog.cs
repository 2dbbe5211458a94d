/*
 * Lets the user check several users granted on a given branch and stations, found by the search
 * text. Users passed in as already chosen, and rows checked before a new search, are checked again
 * when they appear in the results. Save needs at least one checked row. It turns each one into a
 * UserDropDownItemModel and wraps them all into one DropDownItemModel set as SelectedObject;
 * SelectedObjectBySelectedItems can also build that item for a caller from a saved list.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logicss;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ListUserGrant = Zentalia.Domain.OutfaceModels.ListUserGrant;
using MelneDor.Domain.SearchModels;

namespace MelneDor.Components.Interface
{
    /// <summary>
    /// Picks several users granted on a branch and its stations. The users already chosen come
    /// checked; on OK SelectedObject is one dropdown item that carries the chosen users as a
    /// List of UserDropDownItemModel in ItemObject.
    /// </summary>
    public class MultiSelectedUserByStationDialog : ExDialog, IDialog, ISearchForm
    {
        private ExDataGridView dgv;
        private DataGridViewCheckBoxColumn colMark_;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colLoginName;
        private DataGridViewTextBoxColumn colPosition;
        private ExTextbox txtSearch;
        private FlowLayoutPanel topPanel;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSelect;
        private ExButtonLoading btnClose;

        private readonly int _branchId;
        private readonly List<int> _stationIds;
        /// <summary>
        /// Users chosen before opening; matched by Id on every search and never changed by this
        /// dialog.
        /// </summary>
        private readonly List<UserDropDownItemModel> _selectedItems;

        public MultiSelectedUserByStationDialog(int branchId, List<UserDropDownItemModel> selectedItems, string textFilter, List<int> stationIds)
        {
            InitializeComponent();
            _branchId = branchId;
            _stationIds = stationIds ?? new List<int>();
            _selectedItems = selectedItems ?? new List<UserDropDownItemModel>();
            txtSearch.Text = textFilter ?? string.Empty;
            Text = string.Format(Properties.Resources.Select_, Zentalia.Domain.Resources.User);
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }

        public object SelectedObject { get; set; }

        /// <summary>
        /// Name and Code both take the display name, DisplayText takes the login name, and
        /// ItemObject keeps the grant row itself.
        /// </summary>
        public static UserDropDownItemModel ToUserDropDownItemModel(ListUserGrant x)
        {
            return new UserDropDownItemModel
            {
                Id = x.UserId,
                Name = x.DisplayName,
                Code = x.DisplayName,
                DisplayText = x.LoginName,
                ItemObject = x,
                Position = x.Position
            };
        }

        /// <summary>
        /// One item for the whole choice: its text lists the names, its ItemObject the users.
        /// </summary>
        public static DropDownItemModel SelectedObjectBySelectedItems(List<UserDropDownItemModel> items)
        {
            // Null counts as no users, giving empty text and Id -1.
            items = items ?? new List<UserDropDownItemModel>();
            var names = string.Join(", ", items.Select(x => x.Name));
            // Id is the user's id only when exactly one user is chosen, otherwise -1; e.g. users A
            // and B give Id -1 and the text "A, B".
            return new DropDownItemModel
            {
                Id = items.Count == 1 ? items[0].Id : -1,
                Code = names,
                Name = names,
                DisplayText = names,
                ItemObject = items
            };
        }

        public void InitEvent()
        {
            txtSearch.QuickSearch += async (s, e) => await Search();
            btnSelect.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
            // Toggles the mark of a data row on double-click, an empty cell counting as unchecked;
            // the header row is skipped.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) dgv.Rows[e.RowIndex].Cells[colMark_.Name].Value = !((bool?)dgv.Rows[e.RowIndex].Cells[colMark_.Name].Value ?? false); };
        }

        protected override async Task OnInit() => await Search();

        private async Task Search()
        {
            // The grant id is the branch passed in by the caller, not the session's branch.
            var search = new UserGrantAndStationSearch { GrantType = 2, GrantId = _branchId, StationIds = _stationIds, Search = txtSearch.Text };
            var users = await dgv.RunAsync(() => UserStationAPILogic.Instance.UserGrantWithStation(search)) ?? new List<ListUserGrant>();
            // Read before the grid is cleared, so marks from the last results carry over to users
            // listed again.
            var checkedIds = checkedUsers().Select(x => x.Id).Concat(_selectedItems.Select(x => x.Id)).ToList();
            dgv.Rows.Clear();
            foreach (var user in users)
            {
                // Equals compares boxed values, so an id matches only when it has the same type
                // and value as UserId.
                var index = dgv.Rows.Add(checkedIds.Any(x => Equals(x, user.UserId)), user.DisplayName, user.LoginName, user.Position);
                dgv.Rows[index].Tag = user;
            }
        }

        private List<UserDropDownItemModel> checkedUsers()
        {
            return dgv.Rows.OfType<DataGridViewRow>()
                .Where(x => x.Tag is ListUserGrant && ((bool?)x.Cells[colMark_.Name].Value ?? false))
                .Select(x => ToUserDropDownItemModel((ListUserGrant)x.Tag))
                .ToList();
        }

        public void Save()
        {
            // Commits a mark still in edit mode so it is counted.
            dgv.EndEdit();
            var users = checkedUsers();
            if (!users.Any())
            {
                // With nothing checked, a warning is shown and the dialog stays open.
                MsgBox.ShowWarning(string.Format(Properties.Resources.YouDidNotSelect_, Zentalia.Domain.Resources.User), Text);
                return;
            }
            SelectedObject = SelectedObjectBySelectedItems(users);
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
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSelect);
            container.Controls.Add(dgv);
            container.Controls.Add(topPanel);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(620, 420);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "MultiSelectedUserByStationDialog";
            ResumeLayout(false);
        }
    }
}
