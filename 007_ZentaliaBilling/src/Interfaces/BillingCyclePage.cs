/*
 * A page that lists the current branch's billing cycles in a paged grid, filtered by text, group,
 * period, due-date rule and status, with add, edit, remove and view through a BillingCycleDialog.
 * The constructor builds the controls, then Bind supplies the filter combos' data sources, then
 * InitEvent wires the events and button permissions. Typing in the search box or changing any
 * filter re-pages and calls Search. Search turns the filters into a search model, fetches list
 * rows, flattens them into a DataTable and reselects the previous row by Id. Edit and Remove fetch
 * the record again first and treat an inactive record as a concurrency conflict that reloads the
 * grid.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public class BillingCyclePage : ExPage, IPage
    {
        private const string V = "CustomerPage";

        private System.ComponentModel.IContainer components;
        private GRAPanel graPanel1;
        private ColorWithAlpha colorWithAlpha1;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnAdd;
        private ExButtonLoading btnRemove;
        private ExButtonLoading btnUpdate;
        private ExDataGridView dgv;
        private ExSearchCombo cboBillingPeroid;
        private ComboBox cboBillingStatus;
        private Panel panel1;
        private ExPaging pagination;
        private ExSearchCombo cboBillingCycleGroup;
        private ExSearchCombo cboDueDateRule;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colBillingCycleGroup;
        private DataGridViewTextBoxColumn colTotalInstallation_Short;
        private DataGridViewTextImageColumn colStatus;
        private DataGridViewTextBoxColumn colBillingPeriod;
        private DataGridViewTextBoxColumn colEditRule;
        private DataGridViewTextBoxColumn colDueDateRule;
        private DataGridViewTextBoxColumn colBillingCycleStartDate;
        private DataGridViewTextBoxColumn colLastReadingDate;
        private DataGridViewTextBoxColumn colNextReadingDate;
        private DataGridViewTextBoxColumn colNote;

        /// <summary>
        /// Set by Edit, Remove and View from a fresh Find; those methods stop early when it comes
        /// back null after a failed or empty fetch.
        /// </summary>
        public BillingCycle Model { get; set; }

        public BillingCyclePage()
        {
            // InitializeComponent must run first because Bind and InitEvent use the controls it
            // creates.
            InitializeComponent();
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Each search combo gets a label for its all entry, a function that maps search parameters
        /// to dropdown items, and a function that builds fresh parameters; only the group combo is
        /// limited to the current branch.
        /// </summary>
        private void Bind()
        {
            cboBillingCycleGroup.TextAll = Domain.Resources.BillingCycleGroup;
            cboBillingCycleGroup.DataSourceFn = p => BillingCycleGroupAPI.Instance.Search(p).ToDropDownItemModelList();
            cboBillingCycleGroup.SearchParamFn = () => new BillingCycleGroupSearch { BranchId = ShareAPI.Instance.Branch.Id };

            cboBillingPeroid.TextAll = Domain.Resources.BillingPeriod;
            cboBillingPeroid.DataSourceFn = p => BillingPeriodAPI.Instance.Search(p).ToDropDownItemModelList();
            cboBillingPeroid.SearchParamFn = () => new BillingPeriodSearch();

            cboDueDateRule.TextAll = Properties.Resources.DueDateRule;
            cboDueDateRule.DataSourceFn = p => DueDateRuleAPI.Instance.Search(p).ToDropDownItemModelList();
            cboDueDateRule.SearchParamFn = () => new DueDateRuleSearch();

            // Only these six statuses can be chosen as a filter; UnsetReadingDate, which AddNew
            // gives to new cycles, is not among them.
            cboBillingStatus.SetDataSource<BillingStatus>(Domain.Resources.BillingStatus,
                     BillingStatus.ActiveForPrintInvoice,
                     BillingStatus.ActiveForPayment,
                     BillingStatus.ActiveForSendInvoice,
                     BillingStatus.ActiveAdjustInstallation,
                     BillingStatus.Completed,
                     BillingStatus.CompletedUnpaid);
        }

        private void InitEvent()
        {
            dgv.AllowRowNumber = true;
            dgv.AllowRowNotFound = true;
            txtSearch.RegisterKeyArrowDown(dgv);
            txtSearch.RegisterEnglishInputWith();

            cboBillingPeroid.RegisterPrimaryInput();

            cboDueDateRule.RegisterEnglishInputWith(txtSearch, cboBillingPeroid, cboBillingCycleGroup);

            //Format
            colBillingCycleStartDate.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern,
                                                System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter,
                                                colNextReadingDate, colLastReadingDate);

            colTotalInstallation_Short.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Unit], System.Windows.Forms.DataGridViewContentAlignment.MiddleRight);

            // All five filter sources share one handler, so changing a combo re-pages and searches
            // the same way as a quick search.
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            cboBillingCycleGroup.SelectedIndexChanged += txtSearch_QuickSearch;
            cboBillingPeroid.SelectedIndexChanged += txtSearch_QuickSearch;
            cboBillingStatus.SelectedIndexChanged += txtSearch_QuickSearch;
            cboDueDateRule.SelectedIndexChanged += txtSearch_QuickSearch;

            colStatus.ImageList = Conts.BillingStatusImageList;

            // The permission check lives only in the button state; the public AddNew, Edit and
            // Remove methods do not repeat it.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey._1107_Billing_Cycle_Create);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey._1108_Billing_Cycle_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey._1109_Billing_Cycle_Delete);
        }

        public async void AddNew()
        {
            // The new cycle starts now with its next date one month later, and LastDate is
            // MIN_DATE, which Search displays as "-". The ids come from the current filters; with
            // nothing selected, period and group fall back to 0 and the due-date rule to the
            // branch's default.
            var dialog = new BillingCycleDialog(new BillingCycle
            {
                StartDate = DateTime.Now,
                NextDate = DateTime.Now.AddMonths(1),
                BillingStatus = BillingStatus.UnsetReadingDate,
                BillingPeriodId = (int)(cboBillingPeroid.SelectedValue ?? 0),
                BillingCycleGroupId = (int)(cboBillingCycleGroup.SelectedValue ?? 0),
                DueDateRuleId = (int)(cboDueDateRule.SelectedValue ?? ShareAPI.Instance.Branch.BranchSetting.InvoiceCycledDefaultDueDateRuleId),
                LastDate = Consts.MIN_DATE,
                BranchId = ShareAPI.Instance.Branch.Id,
                Branch = ShareAPI.Instance.Branch,
            }, GeneralProcess.Add, this);

            // On OK the grid is searched again and the dialog's model row is selected.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dialog.Model);
            }
        }

        public async void Edit()
        {
            if (dgv.SelectedRows.Count == 0)
                return;

            // The Id is read from the hidden Id column by its Name, which holds the value bound
            // from the Id field of the DataTable.
            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // Find runs under btnUpdate's loading state. A record that comes back inactive throws
            // the concurrency message, and a null record passes through because null?.Active is
            // not false. onError compares messages with CRLF normalised to LF, and only that exact
            // message triggers a Reload.
            Model = await btnUpdate.RunAsync(() =>
            {
                var bc = BillingCycleAPI.Instance.Find(id);
                if (bc?.Active == false)
                {
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                }
                return bc;
            }, onError: e =>
            {
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    Reload();
                }
            });

            if (Model == null)
                return;

            var dig = new BillingCycleDialog(Model, GeneralProcess.Update, this);
            // The grid is refreshed on OK, and also when a cancelled dialog reports IsNeedRefresh.
            if (dig.ShowDialog() == DialogResult.OK || dig.IsNeedRefresh)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// async void wrapper so that synchronous callbacks such as onError can start a Search.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0)
                return;

            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // Removal is checked with CanRemove before the record is fetched; a false result shows
            // a warning and ends here.
            var canRemove = await btnRemove.RunAsync(() => BillingCycleAPI.Instance.CanRemove(id));
            if (canRemove == false)
            {
                MsgBox.ShowWarning(Domain.Resources.RowCannotBeRemoved, ControlExt.GetTextDialog(GeneralProcess.Remove, Domain.Resources.BillingCycle));
                return;
            }

            // The same inactive-record check as in Edit, run under btnRemove's loading state.
            Model = await btnRemove.RunAsync(() =>
            {
                var bc = BillingCycleAPI.Instance.Find(id);
                if (bc?.Active == false)
                {
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                }
                return bc;
            }, onError: e =>
            {
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    Reload();
                }
            });

            if (Model == null)
                return;
            var dig = new BillingCycleDialog(Model, GeneralProcess.Remove, this);

            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async Task Search()
        {
            // The single | evaluates all three IsSelected calls instead of stopping at the first
            // false. If any combo reports no valid selection, no search runs and the grid keeps
            // its current rows.
            if (!cboBillingCycleGroup.IsSelected(TabAlignment.Right) |
                !cboBillingPeroid.IsSelected(TabAlignment.Right) |
                !cboDueDateRule.IsSelected(TabAlignment.Right))
            {
                return;
            }

            // The selected Id is captured before rebinding, because replacing the DataSource drops
            // the selection.
            BillingCycle rowSelected = null;
            if (dgv.SelectedRows.Count != 0)
            {
                rowSelected = new BillingCycle { Id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value };
            }

            // Unselected combos map to -1 here, unlike 0 in AddNew. A status left unselected
            // becomes null through the nullable cast.
            var search = new BillingCycleSearch
            {
                Search = txtSearch.Text,
                BranchId = ShareAPI.Instance.Branch.Id,
                BillingPeriodId = (int)(cboBillingPeroid.SelectedValue ?? -1),
                Status = (BillingStatus?)cboBillingStatus.SelectedValue,
                Paging = pagination.Paging,
                BillingCycleGroupId = (int)(cboBillingCycleGroup.SelectedValue ?? -1),
                DueDateRuleId = (int)(cboDueDateRule.SelectedValue ?? -1)
            };

            // The fetch runs under the grid's loading state. Dates whose day equals MIN_DATE's day
            // become "-", and others become short-date strings, so a new cycle shows LastDate as
            // "-". The field names must match the columns' DataPropertyName values; the hidden
            // StartDate and BillingPeriod columns have no matching field.
            var dt = await dgv.RunAsync<DataTable>(()
                                        => BillingCycleAPI.Instance
                                        .List<BillingCycleListModel>(search)
                                        .Select(x => new
                                        {
                                            x.Id,
                                            x.Code,
                                            x.Name,
                                            x.BillingGroup,
                                            x.BillingStatus,
                                            x.TotalInstallation,
                                            x.EditRule,
                                            x.DueDateRule,
                                            LastDate = x.LastDate.Date == Consts.MIN_DATE.Date ? "-" : x.LastDate.ToShortDateString(),
                                            NextDate = x.NextDate.Date == Consts.MIN_DATE.Date ? "-" : x.NextDate.ToShortDateString(),
                                            x.Note,
                                        }).ToList()._ToDataTable(true));

            // The pager receives the whole table, and the grid binds to the ListModel the pager
            // exposes.
            pagination.ListModel = dt;
            dgv.DataSource = pagination.ListModel;
            dgv.Refresh();

            // A stub holding only the Id is enough for RowSelected to find the row again.
            if (rowSelected != null)
            {
                dgv.RowSelected(rowSelected);
            }
        }

        /// <summary>
        /// Unlike Edit, View fetches without the inactive-record check, uses btnUpdate's loading
        /// state, ignores the dialog result and refreshes only when the dialog sets IsNeedRefresh.
        /// </summary>
        public async void View()
        {
            if (dgv.SelectedRows.Count == 0)
                return;

            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            Model = await btnUpdate.RunAsync(() => BillingCycleAPI.Instance.Find(id));

            if (Model == null)
                return;

            var dig = new BillingCycleDialog(Model, GeneralProcess.View, this);
            dig.ShowDialog();
            if (dig.IsNeedRefresh)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        #region // Event Handlers
        /// <summary>
        /// Handles quick search and all four combo changes; Repaging runs before Search so that
        /// Search reads the adjusted Paging.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }
        #endregion

        /// <summary>
        /// The button handlers only delegate, so the public methods behave the same whether they
        /// are called by a click or from elsewhere.
        /// </summary>
        private void btnAdd_Click_1(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnUpdate_Click_1(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnRemove_Click_1(object sender, EventArgs e)
        {
            Remove();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top panel with the filters flowing left and the buttons flowing right to
        /// left, the grid filling the middle, and the pager at the bottom starting on page 1 with
        /// 25 rows per page.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var paging1 = new Paging();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dgv = new ExDataGridView();
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtSearch = new ExTextbox();
            cboBillingCycleGroup = new ExSearchCombo();
            cboBillingPeroid = new ExSearchCombo();
            cboDueDateRule = new ExSearchCombo();
            cboBillingStatus = new ComboBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnRemove = new ExButtonLoading();
            btnUpdate = new ExButtonLoading();
            btnAdd = new ExButtonLoading();
            panel1 = new Panel();
            pagination = new ExPaging();
            Id = new DataGridViewTextBoxColumn();
            colCode = new DataGridViewTextBoxColumn();
            colName = new DataGridViewTextBoxColumn();
            colBillingCycleGroup = new DataGridViewTextBoxColumn();
            colTotalInstallation_Short = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextImageColumn();
            colBillingPeriod = new DataGridViewTextBoxColumn();
            colEditRule = new DataGridViewTextBoxColumn();
            colDueDateRule = new DataGridViewTextBoxColumn();
            colBillingCycleStartDate = new DataGridViewTextBoxColumn();
            colLastReadingDate = new DataGridViewTextBoxColumn();
            colNextReadingDate = new DataGridViewTextBoxColumn();
            colNote = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = System.Drawing.Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] {
                Id,
                colCode,
                colName,
                colBillingCycleGroup,
                colTotalInstallation_Short,
                colStatus,
                colBillingPeriod,
                colEditRule,
                colDueDateRule,
                colBillingCycleStartDate,
                colLastReadingDate,
                colNextReadingDate,
                colNote});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.Dock = DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.Location = new System.Drawing.Point(0, 35);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(1252, 590);
            dgv.TabIndex = 0;
            // 
            // graPanel1
            // 
            graPanel1.BackColor = System.Drawing.Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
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
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = ImagePositions.BottomRight;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(1252, 35);
            graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Controls.Add(cboBillingCycleGroup);
            flowLayoutPanel2.Controls.Add(cboBillingPeroid);
            flowLayoutPanel2.Controls.Add(cboDueDateRule);
            flowLayoutPanel2.Controls.Add(cboBillingStatus);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(965, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = System.Drawing.Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSearch.Location = new System.Drawing.Point(4, 4);
            txtSearch.Margin = new Padding(4, 4, 3, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            txtSearch.Size = new System.Drawing.Size(160, 27);
            txtSearch.TabIndex = 0;
            // 
            // cboBillingCycleGroup
            // 
            cboBillingCycleGroup.BackColor = System.Drawing.Color.White;
            cboBillingCycleGroup.Choose = "";
            cboBillingCycleGroup.CustomSearchForm = null;
            cboBillingCycleGroup.DataSourceFn = null;
            cboBillingCycleGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBillingCycleGroup.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBillingCycleGroup.LoadAll = true;
            cboBillingCycleGroup.Location = new System.Drawing.Point(167, 4);
            cboBillingCycleGroup.Margin = new Padding(0, 4, 3, 4);
            cboBillingCycleGroup.Name = "cboBillingCycleGroup";
            cboBillingCycleGroup.SearchParamFn = null;
            cboBillingCycleGroup.SelectedItems = null;
            cboBillingCycleGroup.SelectedObject = null;
            cboBillingCycleGroup.Size = new System.Drawing.Size(160, 27);
            cboBillingCycleGroup.TabIndex = 1;
            cboBillingCycleGroup.TextAll = "";
            // 
            // cboBillingPeroid
            // 
            cboBillingPeroid.BackColor = System.Drawing.Color.White;
            cboBillingPeroid.Choose = "";
            cboBillingPeroid.CustomSearchForm = null;
            cboBillingPeroid.DataSourceFn = null;
            cboBillingPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBillingPeroid.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBillingPeroid.LoadAll = true;
            cboBillingPeroid.Location = new System.Drawing.Point(330, 4);
            cboBillingPeroid.Margin = new Padding(0, 4, 3, 4);
            cboBillingPeroid.Name = "cboBillingPeroid";
            cboBillingPeroid.SearchParamFn = null;
            cboBillingPeroid.SelectedItems = null;
            cboBillingPeroid.SelectedObject = null;
            cboBillingPeroid.Size = new System.Drawing.Size(160, 27);
            cboBillingPeroid.TabIndex = 2;
            cboBillingPeroid.TextAll = "";
            // 
            // cboDueDateRule
            // 
            cboDueDateRule.BackColor = System.Drawing.Color.White;
            cboDueDateRule.Choose = "";
            cboDueDateRule.CustomSearchForm = null;
            cboDueDateRule.DataSourceFn = null;
            cboDueDateRule.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDueDateRule.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboDueDateRule.LoadAll = true;
            cboDueDateRule.Location = new System.Drawing.Point(493, 4);
            cboDueDateRule.Margin = new Padding(0, 4, 3, 4);
            cboDueDateRule.Name = "cboDueDateRule";
            cboDueDateRule.SearchParamFn = null;
            cboDueDateRule.SelectedItems = null;
            cboDueDateRule.SelectedObject = null;
            cboDueDateRule.Size = new System.Drawing.Size(160, 27);
            cboDueDateRule.TabIndex = 3;
            cboDueDateRule.TextAll = "";
            // 
            // cboBillingStatus
            // 
            cboBillingStatus.BackColor = System.Drawing.Color.White;
            cboBillingStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBillingStatus.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBillingStatus.Location = new System.Drawing.Point(656, 4);
            cboBillingStatus.Margin = new Padding(0, 4, 3, 4);
            cboBillingStatus.Name = "cboBillingStatus";
            cboBillingStatus.Size = new System.Drawing.Size(160, 27);
            cboBillingStatus.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnRemove);
            flowLayoutPanel1.Controls.Add(btnUpdate);
            flowLayoutPanel1.Controls.Add(btnAdd);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(965, 0);
            flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(287, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnRemove
            // 
            btnRemove.DefaultImage = null;
            btnRemove.Executing = false;
            btnRemove.Location = new System.Drawing.Point(193, 4);
            btnRemove.Margin = new Padding(0, 4, 4, 2);
            btnRemove.Name = "btnRemove";
            btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnRemove.ShortcutText = null;
            btnRemove.Size = new System.Drawing.Size(90, 27);
            btnRemove.TabIndex = 2;
            btnRemove.Text = "លុប";
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += btnRemove_Click_1;
            // 
            // btnUpdate
            // 
            btnUpdate.DefaultImage = null;
            btnUpdate.Executing = false;
            btnUpdate.Location = new System.Drawing.Point(101, 4);
            btnUpdate.Margin = new Padding(0, 4, 2, 2);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnUpdate.ShortcutText = null;
            btnUpdate.Size = new System.Drawing.Size(90, 27);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "កែប្រែ";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += btnUpdate_Click_1;
            // 
            // btnAdd
            // 
            btnAdd.DefaultImage = null;
            btnAdd.Executing = false;
            btnAdd.Location = new System.Drawing.Point(9, 4);
            btnAdd.Margin = new Padding(0, 4, 2, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdd.ShortcutText = null;
            btnAdd.Size = new System.Drawing.Size(90, 27);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "បន្ថែម";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click_1;
            // 
            // panel1
            // 
            panel1.Controls.Add(pagination);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 625);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1252, 33);
            panel1.TabIndex = 4;
            // 
            // pagination
            // 
            pagination.Action = null;
            pagination.Dock = DockStyle.Left;
            pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            pagination.ListModel = null;
            pagination.Location = new System.Drawing.Point(0, 0);
            pagination.Margin = new Padding(3, 4, 3, 4);
            pagination.MinimumSize = new System.Drawing.Size(320, 33);
            pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            pagination.Paging = paging1;
            pagination.ShowAllOption = false;
            pagination.Size = new System.Drawing.Size(320, 33);
            pagination.TabIndex = 0;
            // 
            // Id
            // 
            Id.DataPropertyName = "Id";
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            Id.Visible = false;
            // 
            // colCode
            // 
            colCode.DataPropertyName = "Code";
            colCode.HeaderText = "លេខកូដ";
            colCode.Name = "colCode";
            colCode.ReadOnly = true;
            // 
            // colName
            // 
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colName.DataPropertyName = "Name";
            colName.FillWeight = 30F;
            colName.HeaderText = "ឈ្មោះ";
            colName.MinimumWidth = 200;
            colName.Name = "colName";
            colName.ReadOnly = true;
            // 
            // colBillingCycleGroup
            // 
            colBillingCycleGroup.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingCycleGroup.DataPropertyName = "BillingGroup";
            colBillingCycleGroup.HeaderText = "ក្រុមដុំស្រង់";
            colBillingCycleGroup.Name = "colBillingCycleGroup";
            colBillingCycleGroup.ReadOnly = true;
            colBillingCycleGroup.Width = 86;
            // 
            // colTotalInstallation_Short
            // 
            colTotalInstallation_Short.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTotalInstallation_Short.DataPropertyName = "TotalInstallation";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalInstallation_Short.DefaultCellStyle = dataGridViewCellStyle3;
            colTotalInstallation_Short.HeaderText = "ចំនួនប្រើប្រាស់";
            colTotalInstallation_Short.MinimumWidth = 100;
            colTotalInstallation_Short.Name = "colTotalInstallation_Short";
            colTotalInstallation_Short.ReadOnly = true;
            colTotalInstallation_Short.Width = 102;
            // 
            // colStatus
            // 
            colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStatus.DataPropertyName = "BillingStatus";
            colStatus.HeaderText = "ស្ថានភាព";
            colStatus.MinimumWidth = 130;
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.Resizable = DataGridViewTriState.True;
            colStatus.Width = 130;
            // 
            // colBillingPeriod
            // 
            colBillingPeriod.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingPeriod.DataPropertyName = "BillingPeriod";
            colBillingPeriod.HeaderText = "BillingPeriod";
            colBillingPeriod.MinimumWidth = 100;
            colBillingPeriod.Name = "colBillingPeriod";
            colBillingPeriod.ReadOnly = true;
            colBillingPeriod.Visible = false;
            // 
            // colEditRule
            // 
            colEditRule.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colEditRule.DataPropertyName = "EditRule";
            colEditRule.HeaderText = "Audit Rule";
            colEditRule.MinimumWidth = 100;
            colEditRule.Name = "colEditRule";
            colEditRule.ReadOnly = true;
            // 
            // colDueDateRule
            // 
            colDueDateRule.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colDueDateRule.DataPropertyName = "DueDateRule";
            colDueDateRule.HeaderText = "Due Date Rule";
            colDueDateRule.MinimumWidth = 100;
            colDueDateRule.Name = "colDueDateRule";
            colDueDateRule.ReadOnly = true;
            colDueDateRule.Width = 103;
            // 
            // colBillingCycleStartDate
            // 
            colBillingCycleStartDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colBillingCycleStartDate.DataPropertyName = "StartDate";
            colBillingCycleStartDate.HeaderText = "ថ្ងៃចាប់ផ្តើម";
            colBillingCycleStartDate.MinimumWidth = 100;
            colBillingCycleStartDate.Name = "colBillingCycleStartDate";
            colBillingCycleStartDate.ReadOnly = true;
            colBillingCycleStartDate.Visible = false;
            // 
            // colLastReadingDate
            // 
            colLastReadingDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colLastReadingDate.DataPropertyName = "LastDate";
            colLastReadingDate.HeaderText = "ថ្ងៃចុងក្រោយ";
            colLastReadingDate.MinimumWidth = 100;
            colLastReadingDate.Name = "colLastReadingDate";
            colLastReadingDate.ReadOnly = true;
            // 
            // colNextReadingDate
            // 
            colNextReadingDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colNextReadingDate.DataPropertyName = "NextDate";
            colNextReadingDate.HeaderText = "ថ្ងៃបន្ទាប់";
            colNextReadingDate.MinimumWidth = 100;
            colNextReadingDate.Name = "colNextReadingDate";
            colNextReadingDate.ReadOnly = true;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNote.DataPropertyName = "Note";
            colNote.FillWeight = 60F;
            colNote.HeaderText = "កំណត់ចំណាំ";
            colNote.MinimumWidth = 200;
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            // 
            // BillingCyclePage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1252, 658);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new Padding(3, 4, 3, 4);
            Name = "BillingCyclePage";
            Text = "BillingCyclePage";
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
