/*
 * Shows a paged, filterable grid of requests that were moved between branches. Each filter control
 * feeds one handler that resets paging and calls Search. Search builds a RequestChangeBranchSearch
 * from the current control values, loads rows through RequestAPILogic, and binds them as a
 * DataTable to both the paging control and the grid. The selected search pattern decides which
 * columns are shown: Normal shows totals, while Request shows per-request detail. View opens a
 * detail dialog for the selected row, and Print opens a report dialog seeded with the same
 * filters.
 */
using Zentalia.Base.Helpers;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component.Helpers;
using Zentalia.Component;
using MelneDor.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Payment.Interfaces;

namespace MelneDor.Interfaces
{
    public class RequestChangeBranchHistoryPage : ExPage, IPage
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Panel bottomPanel;
        private ColorWithAlpha colorWithAlpha1;
        private GRAPanel topPanel;
        private ExDataGridView dgv;
        private ExSearchCombo cboToBranch;
        private FlowLayoutPanel flowLayoutPanel3;
        private ReportDatePicker rdtpPicker;
        private ExTextboxIconPattern txtSearch;
        private ExSearchCombo cboFromBranch;
        private ExPaging pagination;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colRequest;
        private DataGridViewTextBoxColumn colOldNo;
        private DataGridViewTextBoxColumn colNewNo;
        private DataGridViewTextBoxColumn colService;
        private DataGridViewTextBoxColumn colStationWhenChangeBranch;
        private DataGridViewTextBoxColumn colStatusWhenChangeBranch;
        private DataGridViewTextBoxColumn colRefNo;
        private DataGridViewTextBoxColumn colDoDate;
        private DataGridViewTextBoxColumn colDoBy;
        private DataGridViewTextBoxColumn colFromBranch;
        private DataGridViewTextBoxColumn colToBranch;
        private DataGridViewCheckBoxColumn colChangeSequence;
        private DataGridViewTextBoxColumn colTotalRequest;
        private DataGridViewTextBoxColumn colTotalRequestGroup;
        private DataGridViewTextBoxColumn colNote;
        private ExButtonLoading btnPrint;

        #region Models

        public Service Model { get; set; }

        #endregion Models

        /// <summary>
        /// Holds the rows from the last Search. View finds the selected row's Id here, so this list
        /// has to match what the grid is showing.
        /// </summary>
        private List<RequestChangeBrachHistoryListModel> results = new List<RequestChangeBrachHistoryListModel>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first because Bind and InitEvent both use the controls it
        /// creates.
        /// </summary>
        public RequestChangeBranchHistoryPage()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }
        /// <summary>
        /// Both branch combos query branches through ShareAPI with IgnoreUserGrantBranch set and
        /// the current company's Id. The lists therefore cover the company's branches and are not
        /// limited to the user's own grants.
        /// </summary>
        private void Bind()
        {
            pagination.ForceShowAll(false);
            cboToBranch.DataSourceFn = p => ((IEnumerable<Branch>)ShareAPI.Instance.Search<Branch>(p)).ToDropDownItemModelList();
            cboToBranch.SearchParamFn = () => new Zentalia.Domain.Models.BranchSearch() { IgnoreUserGrantBranch = true, CompanyId = CCShareValue.Instance.Company.Id };
            cboToBranch.TextAll = MelneDor.Domain.Resources.ToBranch;
            cboFromBranch.DataSourceFn = p =>
            {
                //convert the generic data source to be dropdown item list
                var lstData = ((IEnumerable<Branch>)ShareAPI.Instance.Search<Branch>(p)).ToDropDownItemModelList();
                // An extra item with Id -1 goes at the top of the from-branch list, ahead of the
                // real branches. Choosing it makes Search send FromBranchId -1, which is different
                // from the 0 sent when nothing is selected.
                lstData.Insert(0, new DropDownItemModel()
                {
                    Id = -1,
                    DisplayText = "សំណើដែលផ្ទេរសាខា ពេលមិនទាន់ស្ថិតក្នុងសាខា",
                    Code = "ពីមិនមានសាខា",
                    Name = "ពីមិនមានសាខា"
                });
                return lstData;
            };
            cboFromBranch.SearchParamFn = () => new Zentalia.Domain.Models.BranchSearch() { IgnoreUserGrantBranch = true, CompanyId = CCShareValue.Instance.Company.Id };
            cboFromBranch.TextAll = MelneDor.Domain.Resources.FromBranch;
        }

        /// <summary>
        /// Both branch combos and the date picker are wired to txtSearch_QuickSearch, so any filter
        /// change resets paging and reloads the grid.
        /// </summary>
        private void InitEvent()
        {
            txtSearch.RegisterEnglishInputWith(cboToBranch);
            txtSearch.RegisterKeyArrowDown(dgv);
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = true;
            pagination.ForceShowAll(false);
            // Total-request counts are shown as right-aligned integers. colTotalRequestGroup is
            // passed to the same formatting call.
            colTotalRequest.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Integer], DataGridViewContentAlignment.MiddleRight, colTotalRequestGroup);
            colDoDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly], DataGridViewContentAlignment.MiddleCenter);
            registerSearchMenu();
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            txtSearch.PatternChanged += txtSearch_PatternChanged;
            cboToBranch.SelectedIndexChanged += txtSearch_QuickSearch;
            cboFromBranch.SelectedIndexChanged += txtSearch_QuickSearch;
            rdtpPicker.ValueChanged += txtSearch_QuickSearch;
        }

        /// <summary>
        /// Registers two search patterns, Normal and Request. Each has an icon, a label and its
        /// shortcut key from Constants.RequestChangeBranchSearchShortcut. Choosing either one
        /// switches input to English and makes the textbox editable.
        /// </summary>
        private void registerSearchMenu()
        {
            #region By request no, Id
            txtSearch.AddMenuPattern(RequestChangeBranchSearchType.Normal.ToString(),
                RequestChangeBranchSearchType.Normal, Resources.recent, Resources.RecentInformation, Constants.RequestChangeBranchSearchShortcut[RequestChangeBranchSearchType.Normal]
                , (s, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                    txtSearch.ReadOnly = false;
                });
            #endregion

            #region By old request no, new request no and ref no
            txtSearch.AddMenuPattern(RequestChangeBranchSearchType.Request.ToString(), RequestChangeBranchSearchType.Request,
                Resources.imgRequestNo, Resources.RequestNo, Constants.RequestChangeBranchSearchShortcut[RequestChangeBranchSearchType.Request],
                (s, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                    txtSearch.ReadOnly = false;
                });
            #endregion

            // Normal is shown at the start, so the first load uses the totals column layout.
            txtSearch.ShowMenuPattern(RequestChangeBranchSearchType.Normal);
        }
        public async void AddNew()
        {

        }

        public async void Edit()
        {

        }

        /// <summary>
        /// Reruns Search with the filters and page currently set on the controls.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        public async void Remove()
        {

        }

        /// <summary>
        /// An empty branch combo becomes 0. For example, no from-branch and to-branch 5 give
        /// FromBranchId 0 and ToBranchId 5. Paging is copied from the pagination control, and
        /// SearchType is cast from the textbox's selected pattern.
        /// </summary>
        public async Task Search()
        {
            var search = new RequestChangeBranchSearch()
            {
                Search = txtSearch.Text,
                CompanyId = CCShareValue.Instance.Company.Id,
                FromBranchId = cboFromBranch.SelectedValue == null ? 0 : (int)cboFromBranch.SelectedValue,
                ToBranchId = cboToBranch.SelectedValue == null ? 0 : (int)cboToBranch.SelectedValue,
                FromDate = rdtpPicker.FromDate,
                ToDate = rdtpPicker.ToDate,
                SearchType = (RequestChangeBranchSearchType)txtSearch.SelectedPattern,
                Paging = new MelneDor.Domain.SearchModels.Paging()
                {
                    IsPaging = pagination.IsPaging,
                    CurrentPage = pagination.CurrentPage,
                    PageSize = pagination.PageSize
                }
            };
            results = await dgv.RunAsync(() => RequestAPILogic.Instance.RequestChangeBranchHistoryList(search));
            // The rows are converted into a DataTable and stored on pagination. The grid then
            // binds to that same table, so the paging control and the grid share one data source.
            pagination.ListModel = results._ToDataTable(true);
            dgv.DataSource = pagination.ListModel;
            // Runs after binding so the visible columns match the pattern these rows were loaded
            // with.
            checkControlWhenChangeSearchPattern();
        }

        /// <summary>
        /// Returns early while dgv.Executing is set, or when no row is selected. The hidden colId
        /// cell is cast to long, so that column must hold a long value. The dialog opens only if
        /// the Id is found in results and the detail call returns a value.
        /// </summary>
        public async void View()
        {
            if (dgv.Executing) return;

            if (dgv.RowCount == 0 || dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var row = dgv.SelectedRows[0];
            var id = (long)row.Cells[colId.Name].Value;
            var model = results.FirstOrDefault(x => x.Id == id);
            if (model != null)
            {
                var detailModel = await dgv.RunAsync(() => RequestAPILogic.Instance.RequestsChangeBranchDetail(model.Id));
                if (detailModel != null)
                {
                    RequestChangeBranchHistoryDialog dig = new RequestChangeBranchHistoryDialog(detailModel);
                    dig.ShowDialog();
                }

            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }

        /// <summary>
        /// The Normal pattern hides the per-request columns (request number, old and new numbers,
        /// service, station, status) and shows the two total columns. Any other pattern does the
        /// reverse.
        /// </summary>
        private void checkControlWhenChangeSearchPattern()
        {
            var selectedPattern = (RequestChangeBranchSearchType)txtSearch.SelectedPattern;
            if (selectedPattern == RequestChangeBranchSearchType.Normal)
            {

                colRequest.Visible = colOldNo.Visible = colNewNo.Visible = colStationWhenChangeBranch.Visible = colStatusWhenChangeBranch.Visible = colService.Visible = false;
                colTotalRequest.Visible = colTotalRequestGroup.Visible = true;
            }
            else
            {
                colRequest.Visible = colOldNo.Visible = colNewNo.Visible = colStationWhenChangeBranch.Visible = colStatusWhenChangeBranch.Visible = colService.Visible = true;
                colTotalRequest.Visible = colTotalRequestGroup.Visible = false;
            }
        }
        /// <summary>
        /// Switching the pattern goes through the quick search path, so it also resets paging and
        /// reloads.
        /// </summary>
        private async void txtSearch_PatternChanged(object sender, EventArgs e)
        {
            txtSearch_QuickSearch(txtSearch, EventArgs.Empty);
        }

        /// <summary>
        /// Repaging runs before Search because Search reads IsPaging, CurrentPage and PageSize from
        /// pagination. Any change Repaging makes therefore applies to the new query.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }
        private async void btnCopy_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The two shortcut keys do the same thing as choosing the matching menu pattern. Returning
        /// false lets the key continue through normal processing, and all other keys go to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Constants.RequestChangeBranchSearchShortcut[RequestChangeBranchSearchType.Normal])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearch.ReadOnly = false;
                txtSearch.ShowMenuPattern(RequestChangeBranchSearchType.Normal);
                return false;
            }
            else if (keyData == Constants.RequestChangeBranchSearchShortcut[RequestChangeBranchSearchType.Request])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearch.ReadOnly = false;
                txtSearch.ShowMenuPattern(RequestChangeBranchSearchType.Request);
                return false;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report dialog receives the picker's range choice, its from and to dates, and the
            // selected items of both branch combos.
            RequestChangeBranchReportDialog dig = new RequestChangeBranchReportDialog(rdtpPicker.Value, rdtpPicker.FromDate, rdtpPicker.ToDate, cboFromBranch.SelectedItems, cboToBranch.SelectedItems);
            if (dig.ShowDialog() == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Disposes the components container only when disposing and when it is not null, then
        /// defers to the base class.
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
        /// Builds the layout: a top panel with filters and the Print button, the grid, and a bottom
        /// panel with pagination. Each grid column binds by DataPropertyName to a column of the
        /// DataTable built in Search. Pagination starts at page 1 with 25 rows per page. colId is
        /// hidden but still read by View.
        /// </summary>
        private void InitializeComponent()
        {
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.txtSearch = new ExTextboxIconPattern();
            this.rdtpPicker = new ReportDatePicker();
            this.cboFromBranch = new ExSearchCombo();
            this.cboToBranch = new ExSearchCombo();
            this.bottomPanel = new Panel();
            this.pagination = new ExPaging();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.topPanel = new GRAPanel();
            this.dgv = new ExDataGridView();
            this.colId = new DataGridViewTextBoxColumn();
            this.colRequest = new DataGridViewTextBoxColumn();
            this.colOldNo = new DataGridViewTextBoxColumn();
            this.colNewNo = new DataGridViewTextBoxColumn();
            this.colService = new DataGridViewTextBoxColumn();
            this.colStationWhenChangeBranch = new DataGridViewTextBoxColumn();
            this.colStatusWhenChangeBranch = new DataGridViewTextBoxColumn();
            this.colRefNo = new DataGridViewTextBoxColumn();
            this.colDoDate = new DataGridViewTextBoxColumn();
            this.colDoBy = new DataGridViewTextBoxColumn();
            this.colFromBranch = new DataGridViewTextBoxColumn();
            this.colToBranch = new DataGridViewTextBoxColumn();
            this.colChangeSequence = new DataGridViewCheckBoxColumn();
            this.colTotalRequest = new DataGridViewTextBoxColumn();
            this.colTotalRequestGroup = new DataGridViewTextBoxColumn();
            this.colNote = new DataGridViewTextBoxColumn();
            this.btnPrint = new ExButtonLoading();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(904, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(191, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtSearch);
            this.flowLayoutPanel2.Controls.Add(this.rdtpPicker);
            this.flowLayoutPanel2.Controls.Add(this.cboFromBranch);
            this.flowLayoutPanel2.Controls.Add(this.cboToBranch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(904, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = Color.White;
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Location = new Point(3, 4);
            this.txtSearch.Margin = new Padding(3, 4, 2, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.SearchMode = ExTextboxIconPattern.SearchModes.Enter;
            this.txtSearch.SelectedMenuPattern = null;
            this.txtSearch.Size = new Size(200, 27);
            this.txtSearch.SizeIcon = new Size(16, 16);
            this.txtSearch.TabIndex = 0;
            // 
            // rdtpPicker
            // 
            this.rdtpPicker.AutoSave = true;
            this.rdtpPicker.BackgroundImageLayout = ImageLayout.None;
            this.rdtpPicker.DateFilterTypes = default(ReportDatePicker.DateFilterType);
            this.rdtpPicker.Font = new Font("Khmer OS System", 8.25F);
            this.rdtpPicker.FromDate = new DateTime(2021, 5, 2, 0, 0, 0, 0);
            this.rdtpPicker.LastCustomDays = 30;
            this.rdtpPicker.Location = new Point(205, 4);
            this.rdtpPicker.Margin = new Padding(0, 4, 3, 3);
            this.rdtpPicker.Name = "rdtpPicker";
            this.rdtpPicker.Size = new Size(200, 27);
            this.rdtpPicker.TabIndex = 1;
            this.rdtpPicker.ToDate = new DateTime(2021, 5, 8, 23, 59, 59, 0);
            this.rdtpPicker.Value = ReportDatePicker.DateRanges.ThisWeek;
            // 
            // cboFromBranch
            // 
            this.cboFromBranch.Choose = "";
            this.cboFromBranch.CustomSearchForm = null;
            this.cboFromBranch.DataSourceFn = null;
            this.cboFromBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFromBranch.ExtDataSourceFn = null;
            this.cboFromBranch.ExtSearchParamFn = null;
            this.cboFromBranch.FormattingEnabled = true;
            this.cboFromBranch.IsGirdViewColumn = false;
            this.cboFromBranch.LoadAll = true;
            this.cboFromBranch.Location = new Point(408, 4);
            this.cboFromBranch.Margin = new Padding(0, 4, 3, 3);
            this.cboFromBranch.Name = "cboFromBranch";
            this.cboFromBranch.SearchParamFn = null;
            this.cboFromBranch.SelectedItems = null;
            this.cboFromBranch.SelectedObject = null;
            this.cboFromBranch.ShowAll = false;
            this.cboFromBranch.Size = new Size(200, 27);
            this.cboFromBranch.TabIndex = 2;
            this.cboFromBranch.TextAll = "";
            // 
            // cboToBranch
            // 
            this.cboToBranch.Choose = "";
            this.cboToBranch.CustomSearchForm = null;
            this.cboToBranch.DataSourceFn = null;
            this.cboToBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboToBranch.ExtDataSourceFn = null;
            this.cboToBranch.ExtSearchParamFn = null;
            this.cboToBranch.FormattingEnabled = true;
            this.cboToBranch.IsGirdViewColumn = false;
            this.cboToBranch.LoadAll = true;
            this.cboToBranch.Location = new Point(611, 4);
            this.cboToBranch.Margin = new Padding(0, 4, 3, 3);
            this.cboToBranch.Name = "cboToBranch";
            this.cboToBranch.SearchParamFn = null;
            this.cboToBranch.SelectedItems = null;
            this.cboToBranch.SelectedObject = null;
            this.cboToBranch.ShowAll = false;
            this.cboToBranch.Size = new Size(200, 27);
            this.cboToBranch.TabIndex = 3;
            this.cboToBranch.TextAll = "";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.pagination);
            this.bottomPanel.Controls.Add(this.flowLayoutPanel3);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Location = new Point(0, 389);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new Size(1095, 33);
            this.bottomPanel.TabIndex = 11;
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Dock = DockStyle.Left;
            this.pagination.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pagination.ListModel = null;
            this.pagination.Location = new Point(0, 0);
            this.pagination.Margin = new Padding(3, 4, 3, 4);
            this.pagination.MinimumSize = new Size(380, 33);
            this.pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.pagination.Paging = paging1;
            this.pagination.ShowAllOption = false;
            this.pagination.Size = new Size(536, 33);
            this.pagination.TabIndex = 6;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Dock = DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(817, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new Padding(0, 7, 0, 0);
            this.flowLayoutPanel3.Size = new Size(278, 33);
            this.flowLayoutPanel3.TabIndex = 5;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = SystemColors.Control;
            this.colorWithAlpha1.Parent = this.topPanel;
            // 
            // topPanel
            // 
            this.topPanel.BackColor = Color.Transparent;
            this.topPanel.Border = false;
            this.topPanel.BorderColor = SystemColors.ActiveBorder;
            this.topPanel.Colors.Add(this.colorWithAlpha1);
            this.topPanel.ContentPadding = new Padding(0);
            this.topPanel.Controls.Add(this.flowLayoutPanel2);
            this.topPanel.Controls.Add(this.flowLayoutPanel1);
            this.topPanel.CornerRadius = 3;
            this.topPanel.Corners = Corners.All;
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Gradient = false;
            this.topPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topPanel.GradientOffset = 1F;
            this.topPanel.GradientSize = new Size(0, 0);
            this.topPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.topPanel.Grayscale = false;
            this.topPanel.Image = null;
            this.topPanel.ImageAlpha = 75;
            this.topPanel.ImagePadding = new Padding(0);
            this.topPanel.ImagePosition = ImagePositions.Center;
            this.topPanel.ImageSize = new Size(48, 48);
            this.topPanel.Location = new Point(0, 0);
            this.topPanel.Margin = new Padding(3, 4, 3, 4);
            this.topPanel.Name = "topPanel";
            this.topPanel.Rounded = true;
            this.topPanel.Size = new Size(1095, 35);
            this.topPanel.TabIndex = 10;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colRequest,
            this.colOldNo,
            this.colNewNo,
            this.colService,
            this.colStationWhenChangeBranch,
            this.colStatusWhenChangeBranch,
            this.colRefNo,
            this.colDoDate,
            this.colDoBy,
            this.colFromBranch,
            this.colToBranch,
            this.colChangeSequence,
            this.colTotalRequest,
            this.colTotalRequestGroup,
            this.colNote});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new Point(0, 35);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(1095, 354);
            this.dgv.TabIndex = 0;
            this.dgv.CellContentClick += new DataGridViewCellEventHandler(this.dgv_CellContentClick);
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colRequest
            // 
            this.colRequest.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequest.DataPropertyName = "CurrentNo";
            this.colRequest.HeaderText = "លេខសំណើ";
            this.colRequest.MinimumWidth = 100;
            this.colRequest.Name = "colRequest";
            this.colRequest.ReadOnly = true;
            // 
            // colOldNo
            // 
            this.colOldNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOldNo.DataPropertyName = "OldNo";
            this.colOldNo.HeaderText = "លេខចាស់";
            this.colOldNo.MinimumWidth = 100;
            this.colOldNo.Name = "colOldNo";
            this.colOldNo.ReadOnly = true;
            // 
            // colNewNo
            // 
            this.colNewNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNewNo.DataPropertyName = "NewNo";
            this.colNewNo.HeaderText = "លេខថ្មី";
            this.colNewNo.MinimumWidth = 100;
            this.colNewNo.Name = "colNewNo";
            this.colNewNo.ReadOnly = true;
            // 
            // colService
            // 
            this.colService.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colService.DataPropertyName = "Service";
            this.colService.HeaderText = "សេវាកម្ម";
            this.colService.MinimumWidth = 75;
            this.colService.Name = "colService";
            this.colService.ReadOnly = true;
            this.colService.Width = 75;
            // 
            // colStationWhenChangeBranch
            // 
            this.colStationWhenChangeBranch.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStationWhenChangeBranch.DataPropertyName = "Station";
            this.colStationWhenChangeBranch.HeaderText = "ផ្នែក";
            this.colStationWhenChangeBranch.MinimumWidth = 75;
            this.colStationWhenChangeBranch.Name = "colStationWhenChangeBranch";
            this.colStationWhenChangeBranch.ReadOnly = true;
            this.colStationWhenChangeBranch.Width = 75;
            // 
            // colStatusWhenChangeBranch
            // 
            this.colStatusWhenChangeBranch.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatusWhenChangeBranch.DataPropertyName = "ServiceStatus";
            this.colStatusWhenChangeBranch.HeaderText = "ស្ថានភាព";
            this.colStatusWhenChangeBranch.MinimumWidth = 75;
            this.colStatusWhenChangeBranch.Name = "colStatusWhenChangeBranch";
            this.colStatusWhenChangeBranch.ReadOnly = true;
            this.colStatusWhenChangeBranch.Width = 79;
            // 
            // colRefNo
            // 
            this.colRefNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRefNo.DataPropertyName = "RefNo";
            this.colRefNo.HeaderText = "លេខយោង";
            this.colRefNo.MinimumWidth = 100;
            this.colRefNo.Name = "colRefNo";
            this.colRefNo.ReadOnly = true;
            // 
            // colDoDate
            // 
            this.colDoDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDoDate.DataPropertyName = "ChangeDate";
            this.colDoDate.HeaderText = "ថ្ងៃធ្វើ";
            this.colDoDate.MinimumWidth = 75;
            this.colDoDate.Name = "colDoDate";
            this.colDoDate.ReadOnly = true;
            this.colDoDate.Resizable = DataGridViewTriState.True;
            this.colDoDate.Width = 75;
            // 
            // colDoBy
            // 
            this.colDoBy.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDoBy.DataPropertyName = "UserFullName";
            this.colDoBy.HeaderText = "ធ្វើដោយ";
            this.colDoBy.MinimumWidth = 100;
            this.colDoBy.Name = "colDoBy";
            this.colDoBy.ReadOnly = true;
            // 
            // colFromBranch
            // 
            this.colFromBranch.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFromBranch.DataPropertyName = "FromBranch";
            this.colFromBranch.HeaderText = "ពីសាខា";
            this.colFromBranch.MinimumWidth = 100;
            this.colFromBranch.Name = "colFromBranch";
            this.colFromBranch.ReadOnly = true;
            // 
            // colToBranch
            // 
            this.colToBranch.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToBranch.DataPropertyName = "ToBranch";
            this.colToBranch.HeaderText = "ទៅសាខា";
            this.colToBranch.MinimumWidth = 100;
            this.colToBranch.Name = "colToBranch";
            this.colToBranch.ReadOnly = true;
            this.colToBranch.Resizable = DataGridViewTriState.True;
            this.colToBranch.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colChangeSequence
            // 
            this.colChangeSequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colChangeSequence.DataPropertyName = "ChangeSequence";
            this.colChangeSequence.HeaderText = "ផ្លាស់ប្តូរលេខរៀង";
            this.colChangeSequence.Name = "colChangeSequence";
            this.colChangeSequence.ReadOnly = true;
            this.colChangeSequence.Width = 95;
            // 
            // colTotalRequest
            // 
            this.colTotalRequest.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalRequest.DataPropertyName = "DisplayTotalRequest";
            this.colTotalRequest.HeaderText = "ចំនួនសំណើ";
            this.colTotalRequest.MinimumWidth = 100;
            this.colTotalRequest.Name = "colTotalRequest";
            this.colTotalRequest.ReadOnly = true;
            // 
            // colTotalRequestGroup
            // 
            this.colTotalRequestGroup.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalRequestGroup.DataPropertyName = "DisplayTotalRequestGroup";
            this.colTotalRequestGroup.HeaderText = "ចំនួនសំណុំសំណើ";
            this.colTotalRequestGroup.MinimumWidth = 100;
            this.colTotalRequestGroup.Name = "colTotalRequestGroup";
            this.colTotalRequestGroup.ReadOnly = true;
            this.colTotalRequestGroup.Width = 120;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.HeaderText = "ចំណាំ/សម្គាល់";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // btnPrint
            // 
            this.btnPrint.DefaultImage = null;
            this.btnPrint.Executing = false;
            this.btnPrint.Image = Resources.img_printer;
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new Point(99, 4);
            this.btnPrint.Margin = new Padding(0, 4, 2, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnPrint.ShortcutText = "P";
            this.btnPrint.Size = new Size(90, 27);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "បោះពុម្ព";
            this.btnPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // RequestChangeBranchHistoryPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1095, 422);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "RequestChangeBranchHistoryPage";
            this.Text = "ServicePage";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
