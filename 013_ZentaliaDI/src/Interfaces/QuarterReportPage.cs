/*
 * Runs a generic page for one quarterly table. The constructor builds the controls, binds the
 * company and report-run combos, then wires events and rights. The subclass's Columns and
 * SyncResource are read inside that base constructor, so they must not depend on fields the
 * subclass sets in its own constructor. Search builds a query from the search text, company and
 * report run, and turns the rows into a DataTable whose columns match the grid's by name. Add,
 * edit, remove and view open the subclass's dialog, then search again and reselect the saved
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Components;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Interfaces.QuarterReport;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The page of one quarterly table (T01..T11) as Quarter_T06Page lays it out and runs it: the
    /// table's records of the company and report run chosen, edited and removed through the
    /// table's dialog (refused while the run is locked), its report, its sync where the table
    /// comes from the billing system, and its finalize check. A page names its table, its
    /// columns and its dialog.
    /// </summary>
    public abstract class QuarterReportPage<TEntity, TApi, TPayload, TView> : ExPage, IPage
        where TEntity : TBaseModel<int>, new()
        where TApi : DITBaseAPILogic<TEntity, int, TApi, TPayload, TView>, new()
        where TPayload : new()
        where TView : ReportBaseModel, new()
    {
        protected GRAPanel graPanel1;
        protected ExTextbox txtSearch;
        protected ExSearchCombo cboCompany;
        protected ExSearchCombo cboReportRun;
        protected ExButtonLoading btnUpdate;
        protected ExButtonLoading btnRemove;
        protected ExButtonLoading btnSyncData;
        protected ExButtonLoading btnReport;
        protected ExButtonLoading btnMarkFinalized;
        protected ExDataGridView dgv;
        protected ExPaging pagination;
        /// <summary>
        /// Shows the feed's sync progress beside the pager; it only listens when the page has a
        /// SyncResource.
        /// </summary>
        protected DISyncDataProgress _syncer;

        /// <summary>
        /// Order matters: InitializeComponent creates the controls that Bind and InitEvent use.
        /// </summary>
        protected QuarterReportPage()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Sent with the lock check, the finalize dialog and the sync request.
        /// </summary>
        protected abstract QuarterReports Table { get; }
        /// <summary>
        /// Chooses the report layout that ViewReport opens.
        /// </summary>
        protected abstract QuarterReportViewType ViewType { get; }

        /// <summary>
        /// The billing-system feed the table is synced from; none for a table entered by hand.
        /// </summary>
        protected virtual ExternalDataResource? SyncResource => null;

        /// <summary>
        /// The record's fields the grid shows: property name and header.
        /// </summary>
        protected abstract (string Field, string Header)[] Columns { get; }

        /// <summary>
        /// After OK, the page reads the dialog's public Response property by reflection to reselect
        /// the saved row.
        /// </summary>
        protected abstract Form CreateDialog(TView model, GeneralProcess flag);

        private void Bind()
        {
            DIComponentHelper.SetCompanyDataSource(cboCompany, true, true);
            // The run combo asks for the company chosen at the moment it loads, with 0 when none
            // is chosen.
            DIComponentHelper.SetReportRunDataSource(cboReportRun, () => (int?)cboCompany.SelectedValue ?? 0, true);
        }

        private void InitEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);
            cboCompany.RegisterEnglishInput();
            dgv.AllowRowNumber = true;
            cboCompany.SelectedIndexChanged += CboCompany_SelectedIndexChanged;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            btnReport.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ReportQuarter);
            btnSyncData.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.SyncDataQuarter);
            btnUpdate.Enabled = btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.EditQuarterReport);
            btnMarkFinalized.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_ElevenTables_Finalize);
            // A synced table is corrected in the billing system, not removed here.
            btnSyncData.Visible = SyncResource != null;
            btnRemove.Visible = SyncResource == null;
            // StartListener returns at once without a live socket, so a synced page still works
            // then, just with no progress shown.
            if (SyncResource != null) _syncer.StartListener(SyncResource.Value);
            btnUpdate.Click += (s, e) => Edit();
            btnRemove.Click += (s, e) => Remove();
            btnReport.Click += (s, e) => ViewReport();
            btnSyncData.Click += (s, e) => SyncData();
            btnMarkFinalized.Click += (s, e) => MarkFinalized();
        }

        private void MarkFinalized()
        {
            // The company is 0 when none is chosen. The run may be null, and the dialog then shows
            // no steps; finalizeOnly hides the correction steps.
            var companyId = (int?)cboCompany.SelectedValue ?? 0;
            var reportRun = cboReportRun.SelectedObject?.ItemObject as ReportRunListModel;
            new QuarterReportRunDialog(Table, reportRun, companyId, true).ShowDialog();
        }

        public async void AddNew()
        {
            // A new record starts on the chosen report run, or 0 when none is chosen.
            var dig = CreateDialog(new TView { ReportRunId = (int?)cboReportRun.SelectedValue ?? 0 }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                // Reselects the saved record by id; a dialog with no Response property gives null.
                dgv.RowSelected("colId", ResponseOf(dig)?.Id);
            }
        }

        public async void Edit() => await Open(btnUpdate, GeneralProcess.Update);

        public async void Remove() => await Open(btnRemove, GeneralProcess.Remove);

        /// <summary>
        /// View passes no button, so viewing skips the lock check.
        /// </summary>
        public async void View() => await Open(null, GeneralProcess.View);

        /// <summary>
        /// Opens the selected record's dialog; a change (not a view) is first checked against the
        /// lock of the run stored on the row.
        /// </summary>
        private async Task Open(ExButtonLoading button, GeneralProcess flag)
        {
            if (dgv.SelectedRows.Count == 0) return;
            var row = dgv.SelectedRows[0];
            // The run comes from the row, not the combo, so the lock checked is the record's own
            // run; an empty cell gives 0.
            var reportRunId = row.Cells["colReportRunId"].Value?.ToString().ToInt() ?? 0;
            // A true answer from IsLockedState stops the change before the record is fetched.
            if (button != null && await DIComponentHelper.IsLockedState(button, reportRunId, Table)) return;
            var id = row.Cells["colId"].Value?.ToString().ToInt() ?? 0;
            // The record is read again from the server by id, so the dialog works on current data
            // and not on the grid's copy; a null answer opens nothing.
            var response = await dgv.RunAsync(() => DITBaseAPILogic<TEntity, int, TApi, TPayload, TView>.Instance.Find(id));
            if (response == null) return;
            var dig = CreateDialog(response, flag);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected("colId", ResponseOf(dig)?.Id);
            }
        }

        public async void Reload()
        {
            // The current report run is set before searching, so the search filters by it.
            await DIComponentHelper.SetCurrentReportRun(cboReportRun, dgv, txtSearch_QuickSearch);
            await Search();
        }

        public async Task Search()
        {
            var param = new BasicQueryParam { CurrentPage = pagination.CurrentPage, PageSize = pagination.PageSize };
            param.AddSearch(txtSearch.Text);
            var companyId = (int?)cboCompany.SelectedValue ?? 0;
            // With no company chosen, SetAuthorizedCompany supplies the company filter in place of
            // a single id.
            if (companyId == 0) DIComponentHelper.SetAuthorizedCompany(param, false);
            else param.AddFilter("CompanyId", FilterOperator.Equal, companyId);
            // The run filter is always added; with no run chosen it asks for ReportRunId 0.
            param.AddFilter("ReportRunId", FilterOperator.Equal, (int?)cboReportRun.SelectedValue ?? 0);

            var table = await dgv.RunAsync(() =>
            {
                // A null query answer gives no rows, which still yields an empty table with every
                // column.
                var rows = DITBaseAPILogic<TEntity, int, TApi, TPayload, TView>.Instance.Query<TView>(param)?.Result ?? new List<TView>();
                var runIds = rows.Select(x => x.ReportRunId).Distinct().ToArray();
                // Report titles are fetched once for the distinct run ids on the page, so rows of
                // runs 4, 4 and 7 ask for [4, 7]. For duplicate ids the first title wins, and a
                // row whose run is missing shows an empty title.
                var runs = runIds.Any() ? ReportRunAPI.Instance.FindQueryList<ReportRunListModel>(runIds).GroupBy(x => x.Id).ToDictionary(x => x.Key, x => x.First().ToString()) : new Dictionary<int, string>();
                var result = new DataTable();
                result.Columns.Add("Id", typeof(int));
                result.Columns.Add("ReportRunId", typeof(int));
                result.Columns.Add("Report", typeof(string));
                // Custom columns are typed object, so each holds whatever its view property
                // returns.
                foreach (var column in Columns) result.Columns.Add(column.Field, typeof(object));
                foreach (var row in rows)
                {
                    var values = new List<object> { row.Id, row.ReportRunId, runs.TryGetValue(row.ReportRunId, out var title) ? title : string.Empty };
                    // Values follow the order of Columns, the order the table's columns were added
                    // in, so each row lines up; a missing property or a null value becomes DBNull.
                    values.AddRange(Columns.Select(c => typeof(TView).GetProperty(c.Field)?.GetValue(row) ?? DBNull.Value));
                    result.Rows.Add(values.ToArray());
                }
                return result;
            });
            pagination.ListModel = table;
            dgv.DataSource = table;
        }

        private void ViewReport()
        {
            // The report opens on the chosen run (0 when none is chosen) with the page's ViewType.
            new QuarterReportDialog((int?)cboReportRun.SelectedValue ?? 0, ViewType, null).ShowDialog();
        }

        private async void SyncData()
        {
            var filter = new ReportFilterQueueRequestSync { ReportRunId = (int?)cboReportRun.SelectedValue ?? 0, TransDate = DateTime.Now, QuarterReport = Table };
            // SyncResource has a value here, because both the button and Ctrl+S act only when
            // btnSyncData is visible, which needs a SyncResource.
            if (new ReportRunSyncDataDialog(filter, SyncResource.Value).ShowDialog() == DialogResult.OK) await Search();
        }

        /// <summary>
        /// Reflection lets any dialog type hand back its saved record; a missing property or a
        /// value of another type gives null.
        /// </summary>
        private static TView ResponseOf(Form dialog) => dialog.GetType().GetProperty("Response")?.GetValue(dialog) as TView;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each shortcut acts only when its button is enabled and visible, so it follows the
            // same rights and sync rule as the button.
            if (keyData == (Keys.R | Keys.Control) && btnReport.Enabled && btnReport.Visible)
            {
                ViewReport();
                return true;
            }
            if (keyData == (Keys.S | Keys.Control) && btnSyncData.Enabled && btnSyncData.Visible)
            {
                SyncData();
                return true;
            }
            if (keyData == (Keys.M | Keys.Control) && btnMarkFinalized.Enabled && btnMarkFinalized.Visible)
            {
                MarkFinalized();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }

        private void CboCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the run choice comes first, since the run list depends on the company, and
            // then the grid is searched again.
            DIComponentHelper.Clear(cboReportRun);
            txtSearch_QuickSearch(txtSearch, EventArgs.Empty);
        }

        /// <summary>
        /// The grid gets three fixed columns (hidden colId and colReportRunId, then Report) and one
        /// column per Columns entry named "col" plus the field. Each binds by DataPropertyName to
        /// the DataTable columns that Search creates, and the last one fills the remaining width.
        /// The buttons show in reverse of the order they are added, because their panel flows right
        /// to left.
        /// </summary>
        private void InitializeComponent()
        {
            dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White, BorderStyle = BorderStyle.None };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "Id", Visible = false });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colReportRunId", DataPropertyName = "ReportRunId", Visible = false });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colReport", DataPropertyName = "Report", HeaderText = "Report", MinimumWidth = 150, AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells, SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (var column in Columns)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "col" + column.Field, DataPropertyName = column.Field, HeaderText = column.Header, MinimumWidth = 100, AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells, SortMode = DataGridViewColumnSortMode.NotSortable });
            dgv.Columns[dgv.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            txtSearch = new ExTextbox { SearchMode = ExTextbox.SearchModes.QuickSearch, Size = new Size(160, 27), Margin = new Padding(4, 4, 0, 0) };
            cboCompany = new ExSearchCombo { DropDownStyle = ComboBoxStyle.DropDownList, LoadAll = true, Size = new Size(160, 27), Margin = new Padding(4, 4, 0, 0) };
            cboReportRun = new ExSearchCombo { DropDownStyle = ComboBoxStyle.DropDownList, LoadAll = true, Size = new Size(180, 27), Margin = new Padding(4, 4, 0, 0) };
            btnUpdate = Button("កែប្រែ", null);
            btnRemove = Button("លុប", null);
            btnSyncData = Button("ទាញយក", "S");
            btnReport = Button("របាយការណ៍", "R");
            btnMarkFinalized = Button("ពិនិត្យ", "M");
            var filters = new FlowLayoutPanel { Dock = DockStyle.Fill };
            filters.Controls.AddRange(new Control[] { txtSearch, cboCompany, cboReportRun });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft, Size = new Size(605, 35), AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnRemove, btnUpdate, btnSyncData, btnReport, btnMarkFinalized });
            graPanel1 = new GRAPanel { Dock = DockStyle.Top, Size = new Size(1158, 35), Gradient = false, Rounded = true, CornerRadius = 3 };
            graPanel1.Controls.Add(filters);
            graPanel1.Controls.Add(buttons);
            pagination = new ExPaging { Dock = DockStyle.Left, MinimumSize = new Size(380, 33), Size = new Size(380, 33) };
            pagination.Paging = new Zentalia.Domain.Models.Paging { CurrentPage = 1, IsPaging = true, PageSize = Zentalia.Domain.Models.Paging.DEFAULT_PAGE_SIZE };
            pagination.Action = async () => await Search();
            _syncer = new DISyncDataProgress { Dock = DockStyle.Fill };
            var panel1 = new Panel { Dock = DockStyle.Bottom, Size = new Size(1158, 33) };
            panel1.Controls.Add(_syncer);
            panel1.Controls.Add(pagination);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1158, 400);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Text = GetType().Name;
        }

        /// <summary>
        /// Gives every toolbar button the same look; shortcut is the key letter shown at the
        /// button's right, or null for none.
        /// </summary>
        private static ExButtonLoading Button(string text, string shortcut)
            => new ExButtonLoading { Text = text, ShortcutText = shortcut, ShortcutAligment = ExButtonLoading.Aligment.Right, Size = new Size(90, 27), Margin = new Padding(0, 4, 2, 2), UseVisualStyleBackColor = true };
    }
}
