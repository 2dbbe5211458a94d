/*
 * Lists T06 licensee-consumer rows for a chosen company and report run, one page at a time, and
 * opens dialogs to add, edit, remove, view, sync, report on and finalize them. The constructor
 * builds the controls, binds the company and report-run combos, then wires events and sets each
 * button's state from the user's permissions. Search builds a query from the pager, the search
 * text, the company and the report run, fetches rows through the generic API logic, and hands one
 * DataTable to both the pager and the grid. Edit and Remove check the row's report-run lock before
 * fetching the record. When a record dialog closes with OK, the page searches again and reselects
 * the returned id.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Components;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Interfaces.QuarterReport;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.Helpers;

#endregion

namespace Zentalia.DI.Interfaces
{
    public class Quarter_T06Page : ExPage, IPage
    {
        private IContainer components;
        private GRAPanel graPanel1;
        private ColorWithAlpha colorWithAlpha1;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnUpdate;
        private ExDataGridView dgv;
        private ExSearchCombo cboCompany;
        private Panel panel1;
        private ExPaging pagination;
        private ExSearchCombo cboReportRun;
        private ExButtonLoading btnReport;
        private ExButtonLoading btnSyncData;
        /// <summary>
        /// Progress control for data syncs; InitEvent starts its listener for the licensee-consumer
        /// resource.
        /// </summary>
        private DISyncDataProgress _syncer;
        /// <summary>
        /// Hidden column that holds each row's key; Edit, Remove, View and the reselect after a
        /// dialog read it from the grid.
        /// </summary>
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colReportRunId;
        private DataGridViewTextBoxColumn colReport;
        private DataGridViewTextBoxColumn colLicenseeCode;
        private DataGridViewTextBoxColumn colLicensee;
        private DataGridViewTextBoxColumn colTotalConnection;
        private DataGridViewTextBoxColumn colTariff;
        private DataGridViewTextBoxColumn colInstallationVoltage;
        private DataGridViewTextBoxColumn colNote;
        private ExButtonLoading btnMarkFinalized;
        private ExButtonLoading btnRemove;

        /// <summary>
        /// InitializeComponent must run first, because Bind and InitEvent use the controls it
        /// creates.
        /// </summary>
        public Quarter_T06Page()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        private void Bind()
        {
            DIComponentHelper.SetCompanyDataSource(cboCompany, true, true);
            // The report-run source gets a delegate rather than a fixed id, so it reads whichever
            // company is selected when it loads; no selection gives 0.
            DIComponentHelper.SetReportRunDataSource(cboReportRun, () => (int?)cboCompany.SelectedValue ?? 0, true);
        }

        private void InitEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);
            cboCompany.RegisterEnglishInput();
            // Overrides the designer's false setting, so rows are numbered.
            dgv.AllowRowNumber = true;
            colTotalConnection.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Separator], DataGridViewContentAlignment.MiddleCenter);
            cboCompany.SelectedIndexChanged += CboCompany_SelectedIndexChanged;

            // Each button is enabled by its own permission key; ProcessCmdKey also checks Enabled,
            // so the keyboard shortcuts follow the same permissions.
            btnReport.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ReportQuarter);
            btnSyncData.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.SyncDataQuarter);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.EditQuarterReport);
            btnMarkFinalized.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_ElevenTables_Finalize);

            _syncer.StartListener(ExternalDataResource.LicenseeConsumer);

            // Mark Finalized is wired here, while the other buttons are wired in
            // InitializeComponent.
            btnMarkFinalized.Click += BtnMarkFinalized_Click;
        }

        private void BtnMarkFinalized_Click(object sender, System.EventArgs e)
        {
            var companyId = (int?)cboCompany.SelectedValue ?? 0;
            // Holds the selected list model, or null when nothing is selected or the item is not a
            // ReportRunListModel.
            var reportRunId = cboReportRun.SelectedObject?.ItemObject as ReportRunListModel;
            var dig = new QuarterReportRunDialog(QuarterReports.T6, reportRunId, companyId, true);
            dig.ShowDialog();
        }

        public async void AddNew()
        {
            // The new DTO carries only the report run id, which is 0 when no run is selected.
            var dig = new Quarter_T06Dialog(new T06LicenseeConsumerViewDto { ReportRunId = (int?)cboReportRun.SelectedValue ?? 0 }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                // Reselects the saved record by the id the dialog returns, since the refreshed
                // page replaced the grid's rows.
                dgv.RowSelected(colId.Name, dig.Response.Id);
            }
        }

        public async void Edit()
        {
            if (dgv.SelectedRows.Count == 0) return;

            var row = dgv.SelectedRows[0];
            // Cell values are parsed through their string form; an empty cell gives 0.
            var reportRunId = row.Cells[colReportRunId.Name].Value?.ToString().ToInt() ?? 0;
            // A locked report run ends the edit before any record is fetched.
            if (await DIComponentHelper.IsLockedState(btnUpdate, reportRunId, QuarterReports.T6)) return;

            var id = row.Cells[colId.Name].Value?.ToString().ToInt() ?? 0;
            // Reloads the full record by id instead of using the grid row, which holds only the
            // list columns.
            var response = await dgv.RunAsync(() => DITBaseAPILogic<T06LicenseeConsumer, int, T06LicenseeConsumerAPI, T06LicenseeConsumerDto, T06LicenseeConsumerViewDto>.Instance.Find(id));

            var dig = new Quarter_T06Dialog(response, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Response.Id);
            }
        }

        public async void Reload()
        {
            // The helper receives the quick-search handler, which runs its own Search; the Search
            // that follows then runs with whatever run is current.
            await DIComponentHelper.SetCurrentReportRun(cboReportRun, dgv, txtSearch_QuickSearch);
            await Search();
        }

        /// <summary>
        /// Same flow as Edit, but the lock check is tied to btnRemove, which the designer creates
        /// hidden.
        /// </summary>
        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0) return;

            var row = dgv.SelectedRows[0];

            var reportRunId = row.Cells[colReportRunId.Name].Value?.ToString().ToInt() ?? 0;
            if (await DIComponentHelper.IsLockedState(btnRemove, reportRunId, QuarterReports.T6)) return;

            var id = row.Cells[colId.Name].Value?.ToString().ToInt() ?? 0;
            var response = await dgv.RunAsync(() => DITBaseAPILogic<T06LicenseeConsumer, int, T06LicenseeConsumerAPI, T06LicenseeConsumerDto, T06LicenseeConsumerViewDto>.Instance.Find(id));

            var dig = new Quarter_T06Dialog(response, GeneralProcess.Remove);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Response.Id);
            }
        }

        /// <summary>
        /// Viewing skips the lock check, because the dialog opens in View mode.
        /// </summary>
        public async void View()
        {
            if (dgv.SelectedRows.Count == 0) return;

            var id = dgv.SelectedRows[0].Cells[colId.Name].Value?.ToString().ToInt() ?? 0;
            var response = await dgv.RunAsync(() => DITBaseAPILogic<T06LicenseeConsumer, int, T06LicenseeConsumerAPI, T06LicenseeConsumerDto, T06LicenseeConsumerViewDto>.Instance.Find(id));

            var dig = new Quarter_T06Dialog(response, GeneralProcess.View);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Response.Id);
            }
        }

        public async Task Search()
        {
            // Page and size come from the pager, which defaults to page 1 of 25 rows.
            var param = new BasicQueryParam { CurrentPage = pagination.CurrentPage, PageSize = pagination.PageSize };
            param.AddSearch(txtSearch.Text);
            var companyId = (int?)cboCompany.SelectedValue ?? 0;
            // Company 0 means none selected; the query is then limited to the user's authorized
            // companies instead of one CompanyId.
            if (companyId == 0) DIComponentHelper.SetAuthorizedCompany(param, false);
            else param.AddFilter("CompanyId", FilterOperator.Equal, companyId);
            // The report-run filter is always added; with no run selected it filters on 0.
            param.AddFilter("ReportRunId", FilterOperator.Equal, (int?)cboReportRun.SelectedValue ?? 0);

            var response = await dgv.RunAsync(() =>
            {
                var rs = DITBaseAPILogic<T06LicenseeConsumer, int, T06LicenseeConsumerAPI, T06LicenseeConsumerDto, T06LicenseeConsumerViewDto>.Instance
                            .Query<T06LicenseeConsumerListModel>(param);
                // If the response or its Result is null, the projection is null; ListModel then
                // becomes null and the grid is emptied. The property names must match the columns'
                // DataPropertyName values, such as LicenseeName and TariffkWh.
                return rs
                        ?.Result
                        ?.Select(x => new
                        {
                            x.Id,
                            x.ReportRunId,
                            Report = x.GetReportTitle(),
                            x.LicenseeCode,
                            x.LicenseeName,
                            x.TotalConnection,
                            x.TariffkWh,
                            x.InstallationVoltage,
                            x.Note
                        });
            });

            // The pager and the grid share the same DataTable instance.
            pagination.ListModel = response?._ToDataTable(true);
            dgv.DataSource = pagination.ListModel;
        }

        private void ViewReport()
        {
            // Opens the T06 report for the selected run, or for 0 when none is selected.
            var dig = new QuarterReportDialog((int?)cboReportRun.SelectedValue ?? 0, QuarterReportViewType.T06, null);
            dig.ShowDialog();
        }

        private async void SyncData()
        {
            // The sync request is stamped with the local time at the moment of the request.
            var syncFilter = new LicenseeConsumerQueueRequestSync
            {
                ReportRunId = (int?)cboReportRun.SelectedValue ?? 0,
                TransDate = System.DateTime.Now,
                QuarterReport = QuarterReports.T6
            };

            var syncDig = new ReportRunSyncDataDialog(syncFilter, ExternalDataResource.LicenseeConsumer);
            // The list refreshes only when the sync dialog returns OK.
            if (syncDig.ShowDialog() == DialogResult.OK) await Search();
        }

        /// <summary>
        /// Ctrl+R, Ctrl+S and Ctrl+M act only when the matching button is both enabled and visible.
        /// Otherwise the key passes to the base handler; for example, Ctrl+S without sync
        /// permission is not consumed here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.R | Keys.Control))
            {
                if (btnReport.Enabled && btnReport.Visible)
                {
                    ViewReport();
                    return true;
                }
            }
            else if (keyData == (Keys.S | Keys.Control))
            {
                if (btnSyncData.Enabled && btnSyncData.Visible)
                {
                    SyncData();
                    return true;
                }
            }
            else if (keyData == (Keys.M | Keys.Control))
            {
                if (btnMarkFinalized.Enabled && btnMarkFinalized.Visible)
                {
                    BtnMarkFinalized_Click(btnMarkFinalized, System.EventArgs.Empty);
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Event

        private async void txtSearch_QuickSearch(object sender, System.EventArgs e)
        {
            // Repaging runs before Search, so the page values Search reads reflect the new filter
            // and not the old page position.
            pagination.Repaging();
            await Search();
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddNew();
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            Edit();
        }

        private void btnRemove_Click(object sender, System.EventArgs e)
        {
            Remove();
        }

        private void btnReport_Click(object sender, System.EventArgs e)
        {
            ViewReport();
        }

        private void btnSyncData_Click(object sender, System.EventArgs e)
        {
            SyncData();
        }

        private void CboCompany_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The report run is cleared before the search, so a run from the previous company is
            // not used as a filter.
            DIComponentHelper.Clear(cboReportRun);
            txtSearch_QuickSearch(txtSearch, System.EventArgs.Empty);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer's component container only during an explicit dispose, and only if
        /// it was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The grid columns bind by DataPropertyName to the
        /// members that Search projects. The Id, ReportRunId and InstallationVoltage columns and
        /// the Remove button start hidden. The toolbar flows right to left.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var paging1 = new Paging();
            dgv = new ExDataGridView();
            colId = new DataGridViewTextBoxColumn();
            colReportRunId = new DataGridViewTextBoxColumn();
            colReport = new DataGridViewTextBoxColumn();
            colLicenseeCode = new DataGridViewTextBoxColumn();
            colLicensee = new DataGridViewTextBoxColumn();
            colTotalConnection = new DataGridViewTextBoxColumn();
            colTariff = new DataGridViewTextBoxColumn();
            colInstallationVoltage = new DataGridViewTextBoxColumn();
            colNote = new DataGridViewTextBoxColumn();
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtSearch = new ExTextbox();
            cboCompany = new ExSearchCombo();
            cboReportRun = new ExSearchCombo();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnUpdate = new ExButtonLoading();
            btnSyncData = new ExButtonLoading();
            btnReport = new ExButtonLoading();
            panel1 = new Panel();
            _syncer = new DISyncDataProgress();
            pagination = new ExPaging();
            btnMarkFinalized = new ExButtonLoading();
            btnRemove = new ExButtonLoading();
            ((ISupportInitialize)dgv).BeginInit();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colId, colReportRunId, colReport, colLicenseeCode, colLicensee, colTotalConnection, colTariff, colInstallationVoltage, colNote });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.Dock = DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new Point(0, 35);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(1158, 332);
            dgv.TabIndex = 1;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colReportRunId
            // 
            colReportRunId.DataPropertyName = "ReportRunId";
            colReportRunId.HeaderText = "ReportRunId";
            colReportRunId.Name = "colReportRunId";
            colReportRunId.ReadOnly = true;
            colReportRunId.Visible = false;
            // 
            // colReport
            // 
            colReport.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colReport.DataPropertyName = "Report";
            colReport.HeaderText = "Report";
            colReport.MinimumWidth = 150;
            colReport.Name = "colReport";
            colReport.ReadOnly = true;
            colReport.SortMode = DataGridViewColumnSortMode.NotSortable;
            colReport.Width = 150;
            // 
            // colLicenseeCode
            // 
            colLicenseeCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colLicenseeCode.DataPropertyName = "LicenseeCode";
            colLicenseeCode.HeaderText = "Licensee Code";
            colLicenseeCode.MinimumWidth = 100;
            colLicenseeCode.Name = "colLicenseeCode";
            colLicenseeCode.ReadOnly = true;
            colLicenseeCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colLicensee
            // 
            colLicensee.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colLicensee.DataPropertyName = "LicenseeName";
            colLicensee.HeaderText = "Licensee";
            colLicensee.MinimumWidth = 100;
            colLicensee.Name = "colLicensee";
            colLicensee.ReadOnly = true;
            colLicensee.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalConnection
            // 
            colTotalConnection.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTotalConnection.DataPropertyName = "TotalConnection";
            colTotalConnection.HeaderText = "TotalConnection";
            colTotalConnection.MinimumWidth = 100;
            colTotalConnection.Name = "colTotalConnection";
            colTotalConnection.ReadOnly = true;
            colTotalConnection.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colTariff
            // 
            colTariff.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTariff.DataPropertyName = "TariffkWh";
            colTariff.HeaderText = "Tariff";
            colTariff.MinimumWidth = 100;
            colTariff.Name = "colTariff";
            colTariff.ReadOnly = true;
            colTariff.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colInstallationVoltage
            // 
            colInstallationVoltage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colInstallationVoltage.DataPropertyName = "InstallationVoltage";
            colInstallationVoltage.HeaderText = "InstallationVoltage";
            colInstallationVoltage.MinimumWidth = 100;
            colInstallationVoltage.Name = "colInstallationVoltage";
            colInstallationVoltage.ReadOnly = true;
            colInstallationVoltage.SortMode = DataGridViewColumnSortMode.NotSortable;
            colInstallationVoltage.Visible = false;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNote.DataPropertyName = "Note";
            colNote.FillWeight = 40F;
            colNote.HeaderText = "Note";
            colNote.MinimumWidth = 50;
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            // 
            // graPanel1
            // 
            graPanel1.BackColor = Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.All;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = ImagePositions.BottomRight;
            graPanel1.ImageSize = new Size(48, 48);
            graPanel1.Location = new Point(0, 0);
            graPanel1.Margin = new Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new Size(1158, 35);
            graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Controls.Add(cboCompany);
            flowLayoutPanel2.Controls.Add(cboReportRun);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(553, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.Location = new Point(4, 4);
            txtSearch.Margin = new Padding(4, 4, 0, 0);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            txtSearch.Size = new Size(160, 27);
            txtSearch.TabIndex = 0;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // 
            // cboCompany
            // 
            cboCompany.Choose = "";
            cboCompany.CustomSearchForm = null;
            cboCompany.DataSourceFn = null;
            cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCompany.ExtDataSourceFn = null;
            cboCompany.ExtSearchParamFn = null;
            cboCompany.FormattingEnabled = true;
            cboCompany.IsGirdViewColumn = false;
            cboCompany.LoadAll = true;
            cboCompany.Location = new Point(168, 4);
            cboCompany.Margin = new Padding(4, 4, 0, 0);
            cboCompany.Name = "cboCompany";
            cboCompany.SearchParamFn = null;
            cboCompany.SelectedItems = null;
            cboCompany.SelectedObject = null;
            cboCompany.ShowAll = false;
            cboCompany.Size = new Size(160, 27);
            cboCompany.TabIndex = 1;
            cboCompany.TextAll = null;
            // 
            // cboReportRun
            // 
            cboReportRun.Choose = "";
            cboReportRun.CustomSearchForm = null;
            cboReportRun.DataSourceFn = null;
            cboReportRun.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportRun.ExtDataSourceFn = null;
            cboReportRun.ExtSearchParamFn = null;
            cboReportRun.FormattingEnabled = true;
            cboReportRun.IsGirdViewColumn = false;
            cboReportRun.LoadAll = true;
            cboReportRun.Location = new Point(332, 4);
            cboReportRun.Margin = new Padding(4, 4, 0, 0);
            cboReportRun.Name = "cboReportRun";
            cboReportRun.SearchParamFn = null;
            cboReportRun.SelectedItems = null;
            cboReportRun.SelectedObject = null;
            cboReportRun.ShowAll = false;
            cboReportRun.Size = new Size(180, 27);
            cboReportRun.TabIndex = 2;
            cboReportRun.TextAll = null;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnRemove);
            flowLayoutPanel1.Controls.Add(btnUpdate);
            flowLayoutPanel1.Controls.Add(btnSyncData);
            flowLayoutPanel1.Controls.Add(btnReport);
            flowLayoutPanel1.Controls.Add(btnMarkFinalized);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(553, 0);
            flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(605, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnUpdate
            // 
            btnUpdate.DefaultImage = null;
            btnUpdate.Executing = false;
            btnUpdate.Location = new Point(419, 4);
            btnUpdate.Margin = new Padding(0, 4, 2, 2);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnUpdate.ShortcutText = null;
            btnUpdate.Size = new Size(90, 27);
            btnUpdate.TabIndex = 3;
            btnUpdate.Text = "កែប្រែ";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += btnUpdate_Click;
            // 
            // btnSyncData
            // 
            btnSyncData.DefaultImage = null;
            btnSyncData.Executing = false;
            btnSyncData.Location = new Point(327, 4);
            btnSyncData.Margin = new Padding(0, 4, 2, 2);
            btnSyncData.Name = "btnSyncData";
            btnSyncData.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSyncData.ShortcutText = "S";
            btnSyncData.Size = new Size(90, 27);
            btnSyncData.TabIndex = 1;
            btnSyncData.Text = "ទាញយក";
            btnSyncData.UseVisualStyleBackColor = true;
            btnSyncData.Click += btnSyncData_Click;
            // 
            // btnReport
            // 
            btnReport.DefaultImage = null;
            btnReport.Executing = false;
            btnReport.Location = new Point(235, 4);
            btnReport.Margin = new Padding(0, 4, 2, 2);
            btnReport.Name = "btnReport";
            btnReport.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnReport.ShortcutText = "R";
            btnReport.Size = new Size(90, 27);
            btnReport.TabIndex = 0;
            btnReport.Text = "របាយការណ៍";
            btnReport.UseVisualStyleBackColor = true;
            btnReport.Click += btnReport_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(_syncer);
            panel1.Controls.Add(pagination);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 367);
            panel1.Name = "panel1";
            panel1.Size = new Size(1158, 33);
            panel1.TabIndex = 3;
            // 
            // _syncer
            // 
            _syncer.Dock = DockStyle.Fill;
            _syncer.Location = new Point(380, 0);
            _syncer.Margin = new Padding(3, 9, 3, 9);
            _syncer.Name = "_syncer";
            _syncer.Size = new Size(778, 33);
            _syncer.TabIndex = 3;
            // 
            // pagination
            // 
            pagination.Action = null;
            pagination.Dock = DockStyle.Left;
            pagination.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pagination.LastPageOption = false;
            pagination.ListModel = null;
            pagination.Location = new Point(0, 0);
            pagination.Margin = new Padding(3, 4, 3, 4);
            pagination.MinimumSize = new Size(380, 33);
            pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            pagination.Paging = paging1;
            pagination.ShowAllOption = false;
            pagination.Size = new Size(380, 33);
            pagination.TabIndex = 0;
            pagination.TotalPage = null;
            // 
            // btnMarkFinalized
            // 
            btnMarkFinalized.DefaultImage = null;
            btnMarkFinalized.Executing = false;
            btnMarkFinalized.Location = new Point(143, 4);
            btnMarkFinalized.Margin = new Padding(0, 4, 2, 2);
            btnMarkFinalized.Name = "btnMarkFinalized";
            btnMarkFinalized.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnMarkFinalized.ShortcutText = "M";
            btnMarkFinalized.Size = new Size(90, 27);
            btnMarkFinalized.TabIndex = 6;
            btnMarkFinalized.Text = "ពិនិត្យ";
            btnMarkFinalized.UseVisualStyleBackColor = true;
            // 
            // btnRemove
            // 
            btnRemove.DefaultImage = null;
            btnRemove.Executing = false;
            btnRemove.Location = new Point(511, 4);
            btnRemove.Margin = new Padding(0, 4, 4, 2);
            btnRemove.Name = "btnRemove";
            btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnRemove.ShortcutText = null;
            btnRemove.Size = new Size(90, 27);
            btnRemove.TabIndex = 4;
            btnRemove.Text = "លុប";
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Visible = false;
            btnRemove.Click += btnRemove_Click;
            // 
            // Quarter_T06Page
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1158, 400);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(3, 4, 3, 4);
            Name = "Quarter_T06Page";
            Text = "QuarterReportProcessPage";
            ((ISupportInitialize)dgv).EndInit();
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
