/*
 * Lists report runs page by page, filtered by free-text search and by company, and sorted by year,
 * then quarter, then company name. The constructor builds the controls, fills the company combo,
 * then wires events and enables each button by its own right; events come last because the
 * handlers use those controls. Every action first fetches the selected run again from the server
 * through FindSelected. Any action that may change data then runs Search again and reselects the
 * run's row by its id.
 */
using System;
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
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Models.DTO;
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
    /// The report runs (a company's report of one quarter), as the quarterly table pages lay out
    /// their lists: New, Edit, Remove and View go through ReportRunDialog; Finalize opens it in
    /// finalize mode (a finalized run is locked); Unlock and Cancel are the run's actions; the
    /// full report shows, is signed and is sent by e-mail through their dialogs.
    /// </summary>
    public class ReportRunPage : ExPage, IPage
    {
        private GRAPanel graPanel1;
        private ExTextbox txtSearch;
        private ExSearchCombo cboCompany;
        /// <summary>
        /// Each button is an ExButtonLoading, so a RunAsync call on it shows loading on that button
        /// while its server request runs.
        /// </summary>
        private ExButtonLoading btnAdd, btnUpdate, btnRemove, btnFinalize, btnUnlock, btnCancel, btnReport, btnSign, btnSendMail;
        private ExDataGridView dgv;
        private ExPaging pagination;

        public ReportRunPage()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        private void Bind()
        {
            DIComponentHelper.SetCompanyDataSource(cboCompany, true, true);
        }

        private void InitEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);
            dgv.AllowRowNumber = true;
            colStatus.ImageList = DIComponentConsts.DIReportRunImageList;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // Changing the company goes through the same handler as a quick search, so the pager
            // is repaged before the new query.
            cboCompany.SelectedIndexChanged += txtSearch_QuickSearch;
            // Row index -1 is the header row, so double-clicking a header does not open a run.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) View(); };
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_Add);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_Delete);
            // Finalize and Unlock share one right: a user who may finalize a run may also unlock
            // it.
            btnFinalize.Enabled = btnUnlock.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_Finalize);
            btnCancel.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_Cancel);
            btnReport.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_Report);
            btnSign.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_SignSignature);
            btnSendMail.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_QuarterReport_ReportRun_SendMail);
            btnAdd.Click += (s, e) => AddNew();
            btnUpdate.Click += (s, e) => Edit();
            btnRemove.Click += (s, e) => Remove();
            btnFinalize.Click += (s, e) => FinalizeRun();
            btnUnlock.Click += (s, e) => Act(ReportRunAction.Unlock);
            btnCancel.Click += (s, e) => Act(ReportRunAction.Cancel);
            btnReport.Click += (s, e) => ViewReport();
            btnSign.Click += (s, e) => Sign();
            btnSendMail.Click += (s, e) => SendMail();
        }

        public async void AddNew()
        {
            // A new run starts with the company chosen in the filter (0 when none is chosen) and
            // the current calendar year. The quarter is not set here.
            var dig = new ReportRunDialog(new ReportRunViewDto { CompanyId = (int?)cboCompany.SelectedValue ?? 0, Year = DateTime.Now.Year }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                // The dialog's Response holds the saved run, and its id is used to reselect the
                // new row once the list is rebuilt.
                dgv.RowSelected(colId.Name, dig.Response.Id);
            }
        }

        public async void Edit() => await Open(GeneralProcess.Update);

        public async void Remove() => await Open(GeneralProcess.Remove);

        public async void View() => await Open(GeneralProcess.View);

        /// <summary>
        /// Edit, Remove, View and Finalize all end here. The method opens ReportRunDialog on a
        /// freshly fetched run, together with the finalize mode and whether the server says the run
        /// can be finalized. The list reloads when the dialog returns OK or sets ReloadRequired,
        /// but never for View.
        /// </summary>
        private async Task Open(GeneralProcess flag, bool finalize = false)
        {
            var run = await FindSelected();
            if (run == null) return;
            // The && short-circuits, so the IsFinalizable request is made only in finalize mode. A
            // null reply counts as not finalizable.
            var finalizable = finalize && ((await dgv.RunAsync(() => ReportRunAPI.Instance.IsFinalizable(run.Id)))?.IsFinalizable ?? false);
            var dig = new ReportRunDialog(run, flag, finalize, finalizable);
            if ((dig.ShowDialog() == DialogResult.OK || dig.ReloadRequired) && flag != GeneralProcess.View)
            {
                await Search();
                dgv.RowSelected(colId.Name, run.Id);
            }
        }

        private async void FinalizeRun() => await Open(GeneralProcess.Update, true);

        /// <summary>
        /// Unlock and Cancel share one path. It asks for confirmation with a message naming the
        /// action and the run, calls the matching API while that action's own button shows loading,
        /// and refreshes only when the call returns non-null.
        /// </summary>
        private async void Act(ReportRunAction action)
        {
            var run = await FindSelected();
            if (run == null) return;
            var text = action == ReportRunAction.Unlock ? Properties.Resources.ReportRunAction_Unlock : Properties.Resources.ReportRunAction_Cancel;
            if (MsgBox.ShowQuestion(string.Format(DIResources.MsgConfirmReportRunAction__, text, run), DIResources.ReportRun) != DialogResult.Yes) return;
            var button = action == ReportRunAction.Unlock ? btnUnlock : btnCancel;
            // A null result stops here and leaves the list as it was.
            if (await button.RunAsync(() => action == ReportRunAction.Unlock ? ReportRunAPI.Instance.Unlock(run.Id) : ReportRunAPI.Instance.Cancel(run.Id)) == null) return;
            await Search();
            dgv.RowSelected(colId.Name, run.Id);
        }

        private void ViewReport()
        {
            // Passes the selected id as it stands, without fetching the run again; with no
            // selection that id is 0.
            new QuarterReportDialog(SelectedId, QuarterReportViewType.FullReport).ShowDialog();
        }

        private void Sign()
        {
            new SignQuarterReportDialog(SelectedId).ShowDialog();
        }

        /// <summary>
        /// The e-mail takes the settings of the run's company (template, attachment, recipients,
        /// subject and body).
        /// </summary>
        private async void SendMail()
        {
            var run = await FindSelected();
            if (run == null) return;
            // If the company lookup returns null, the send dialog gets a null EmailConfigure.
            var company = await btnSendMail.RunAsync(() => CompanyAPI.Instance.Find(run.CompanyId));
            new ReportRunSendEmailDialog(run.Id, run.ToString(), company?.EmailConfigure).ShowDialog();
        }

        /// <summary>
        /// Reads the hidden colId cell of the first selected row. No selection or an empty cell
        /// gives 0, and FindSelected treats 0 as nothing selected.
        /// </summary>
        private int SelectedId => dgv.SelectedRows.Count == 0 ? 0 : dgv.SelectedRows[0].Cells[colId.Name].Value?.ToString().ToInt() ?? 0;

        private async Task<ReportRunViewDto> FindSelected()
        {
            var id = SelectedId;
            // Fetches the run by id from the server, so dialogs and actions work on current data
            // rather than on the grid row.
            return id == 0 ? null : await dgv.RunAsync(() => ReportRunAPI.Instance.Find(id));
        }

        public async void Reload()
        {
            await Search();
        }

        public async Task Search()
        {
            var param = new BasicQueryParam { CurrentPage = pagination.CurrentPage, PageSize = pagination.PageSize };
            param.AddSearch(txtSearch.Text);
            var companyId = (int?)cboCompany.SelectedValue ?? 0;
            // Company 0 means all companies. In that case the helper limits the query to the
            // companies the user is authorized for; otherwise an equality filter on CompanyId is
            // added.
            if (companyId == 0) DIComponentHelper.SetAuthorizedCompany(param, false);
            else param.AddFilter(nameof(ReportRunListModel.CompanyId), FilterOperator.Equal, companyId);
            // Year and Quarter are marked '-' and CompanyName '+' in this sort string.
            param.Sorts = $"{nameof(ReportRunListModel.Year)}-;{nameof(ReportRunListModel.Quarter)}-;{nameof(ReportRunListModel.CompanyName)}+";
            // Quarter and Status are projected to strings for the grid, and IsLocked stays a bool
            // for the checkbox column. The member names must match the DataPropertyName of each
            // column.
            var response = await dgv.RunAsync(() => ReportRunAPI.Instance.Query<ReportRunListModel>(param)?.Result
                ?.Select(x => new { x.Id, x.CompanyName, x.Year, Quarter = x.Quarter.ToString(), Status = x.Status.ToString(), x.IsLocked }));
            // The pager and the grid share one DataTable. If the query fails, both get null and
            // the grid shows nothing.
            pagination.ListModel = response?._ToDataTable(true);
            dgv.DataSource = pagination.ListModel;
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+R opens the full report only when the report button is both enabled
            // (authorized) and visible. Otherwise the key goes to the base handler.
            if (keyData == (Keys.R | Keys.Control) && btnReport.Enabled && btnReport.Visible)
            {
                ViewReport();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Designer

        /// <summary>
        /// colId is hidden, but it is the key every action reads to find and reselect a run.
        /// </summary>
        private DataGridViewTextBoxColumn colId;
        private Component.Components.DataGridViewTextImageColumn colStatus;

        /// <summary>
        /// Columns bind by DataPropertyName to the anonymous projection in Search. The pager's
        /// Action runs Search again whenever the page changes.
        /// </summary>
        private void InitializeComponent()
        {
            dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White, BorderStyle = BorderStyle.None };
            colId = new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "Id", Visible = false };
            colStatus = new Component.Components.DataGridViewTextImageColumn { Name = "colStatus", DataPropertyName = "Status", HeaderText = Zentalia.Domain.Resources.Status, MinimumWidth = 100 };
            dgv.Columns.AddRange(new DataGridViewColumn[]
            {
                colId,
                new DataGridViewTextBoxColumn { Name = "colCompany", DataPropertyName = "CompanyName", HeaderText = Zentalia.Domain.Resources.Company, MinimumWidth = 150, AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells },
                new DataGridViewTextBoxColumn { Name = "colYear", DataPropertyName = "Year", HeaderText = Zentalia.Domain.Resources.Year, MinimumWidth = 80 },
                new DataGridViewTextBoxColumn { Name = "colQuarter", DataPropertyName = "Quarter", HeaderText = DIResources.Quarter, MinimumWidth = 80 },
                colStatus,
                new DataGridViewCheckBoxColumn { Name = "colIsLocked", DataPropertyName = "IsLocked", HeaderText = "Locked", Width = 60, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill },
            });
            txtSearch = new ExTextbox { SearchMode = ExTextbox.SearchModes.QuickSearch, Size = new Size(160, 27), Margin = new Padding(4, 4, 0, 0) };
            cboCompany = new ExSearchCombo { DropDownStyle = ComboBoxStyle.DropDownList, LoadAll = true, Size = new Size(160, 27), Margin = new Padding(4, 4, 0, 0) };
            btnAdd = Button("បន្ថែម");
            btnUpdate = Button("កែប្រែ");
            btnRemove = Button("លុប");
            btnFinalize = Button(DIResources.Finalize);
            btnUnlock = Button(Properties.Resources.ReportRunAction_Unlock);
            btnCancel = Button(Properties.Resources.ReportRunAction_Cancel);
            btnReport = Button("របាយការណ៍", "R");
            btnSign = Button("Sign");
            btnSendMail = Button(DIResources.SendEmail);
            var filters = new FlowLayoutPanel { Dock = DockStyle.Fill };
            filters.Controls.AddRange(new Control[] { txtSearch, cboCompany });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft, Size = new Size(840, 35) };
            buttons.Controls.AddRange(new Control[] { btnRemove, btnUpdate, btnAdd, btnFinalize, btnUnlock, btnCancel, btnReport, btnSign, btnSendMail });
            graPanel1 = new GRAPanel { Dock = DockStyle.Top, Size = new Size(1158, 35), Gradient = false, Rounded = true, CornerRadius = 3 };
            graPanel1.Controls.Add(filters);
            graPanel1.Controls.Add(buttons);
            pagination = new ExPaging { Dock = DockStyle.Left, MinimumSize = new Size(380, 33), Size = new Size(380, 33) };
            pagination.Paging = new Zentalia.Domain.Models.Paging { CurrentPage = 1, IsPaging = true, PageSize = Zentalia.Domain.Models.Paging.DEFAULT_PAGE_SIZE };
            pagination.Action = async () => await Search();
            var panel1 = new Panel { Dock = DockStyle.Bottom, Size = new Size(1158, 33) };
            panel1.Controls.Add(pagination);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1158, 400);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Text = DIResources.QuarterReport_ReportRun;
        }

        /// <summary>
        /// Only the report button passes a shortcut, "R", which shows as right-aligned hint text
        /// and matches Ctrl+R in ProcessCmdKey.
        /// </summary>
        private static ExButtonLoading Button(string text, string shortcut = null)
            => new ExButtonLoading { Text = text, ShortcutText = shortcut, ShortcutAligment = ExButtonLoading.Aligment.Right, Size = new Size(90, 27), Margin = new Padding(0, 4, 2, 2), UseVisualStyleBackColor = true };

        #endregion
    }
}
