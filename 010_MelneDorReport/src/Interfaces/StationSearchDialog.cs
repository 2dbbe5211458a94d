/*
 * Runs StationAPI searches and returns the chosen stations. Each quick search, and the dialog's
 * init, copies the box text into the shared StationSearch and rebuilds the grid, keeping each
 * Station on its row's Tag. Choosing reads those tags back, from the ticked rows or from the
 * current row, and stores them as dropdown items with DialogResult.OK.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Report.Interfaces
{
    /// <summary>
    /// Finds stations (within the search's limits, such as the report's stations) by code or
    /// name. One station is picked by double click or Select; with multiSelect the ticked ones
    /// are. SelectedObject holds the picked stations as dropdown items.
    /// </summary>
    public class StationSearchDialog : ExDialog, ISearchForm
    {
        private ExTextbox txtSearch;
        private ExDataGridView dgv;
        private DataGridViewCheckBoxColumn colMark_;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colName;
        private FlowLayoutPanel topPanel;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSelect;
        private ExButtonLoading btnClose;
        /// <summary>
        /// The same search object serves every query, so filters the caller set on it stay in force
        /// and only its Search text is overwritten.
        /// </summary>
        private readonly StationSearch _search;
        private readonly bool _multiSelect;

        public StationSearchDialog(StationSearch search = null, bool isSingleSelect = true, bool onlyChildren = false, bool multiSelect = false)
        {
            InitializeComponent();
            _search = search ?? new StationSearch();
            // The OR keeps a caller's OnlyChildern true: onlyChildren can add the limit but never
            // lift it.
            _search.OnlyChildern = _search.OnlyChildern || onlyChildren;
            _multiSelect = multiSelect;
            // The tick column appears only in multi-select; in single mode a double click picks
            // the current row instead.
            colMark_.Visible = _multiSelect;
            Text = Zentalia.Domain.Resources.Search + " " + Domain.Resources.Station;
            txtSearch.QuickSearch += async (s, e) => await Search();
            dgv.CellDoubleClick += (s, e) => { if (!_multiSelect) select(); };
            btnSelect.Click += (s, e) => select();
            btnClose.Click += (s, e) => Close();
        }

        public object SelectedObject { get; set; }

        protected override async Task OnInit() => await Search();

        private async Task Search()
        {
            _search.Search = txtSearch.Text;
            // A null result becomes an empty list, so the grid is simply cleared.
            var stations = await dgv.RunAsync(() => StationAPI.Instance.Search(_search)) ?? new List<Station>();
            dgv.Rows.Clear();
            foreach (var station in stations)
            {
                var index = dgv.Rows.Add(false, station.Code, station.Name);
                dgv.Rows[index].Tag = station;
            }
        }

        private void select()
        {
            // Commits a checkbox still being edited so its latest tick is counted below.
            dgv.EndEdit();
            var stations = _multiSelect
                ? dgv.Rows.OfType<DataGridViewRow>().Where(x => (bool?)x.Cells[colMark_.Name].Value == true).Select(x => x.Tag as Station).ToList()
                : new List<Station> { dgv.CurrentRow?.Tag as Station };
            // Drops nulls (no current row, or a Tag that is not a Station); with nothing left the
            // dialog stays open and SelectedObject keeps its old value.
            stations = stations.Where(x => x != null).ToList();
            if (!stations.Any()) return;
            SelectedObject = stations.CCToDropDownItemModelList();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            txtSearch = new ExTextbox { Width = 300 };
            dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            colMark_ = new DataGridViewCheckBoxColumn { Name = "colMark_", HeaderText = string.Empty, Width = 30 };
            colCode = new DataGridViewTextBoxColumn { Name = "colCode", HeaderText = Zentalia.Domain.Resources.Code, ReadOnly = true, Width = 120 };
            colName = new DataGridViewTextBoxColumn { Name = "colName", HeaderText = Zentalia.Domain.Resources.Name, ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            topPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(3) };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSelect = new ExButtonLoading { Text = Zentalia.Domain.Resources.Select, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            dgv.Columns.AddRange(new DataGridViewColumn[] { colMark_, colCode, colName });
            topPanel.Controls.Add(txtSearch);
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSelect);
            container.Controls.Add(dgv);
            container.Controls.Add(topPanel);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(520, 400);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "StationSearchDialog";
            ResumeLayout(false);
        }
    }
}
