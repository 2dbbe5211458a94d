/*
 * Dialog for adding, editing, viewing or removing a billing cycle. It also shows the cycle's
 * billing history, installations, billing schedules and installation-move history on separate
 * tabs. On load it runs Bind to give each combo its data source, awaits BindData, then runs
 * InitEvent to wire handlers, so the defaults set in Bind fire no reloads. Each tab loads when
 * first opened, and later reloads through its date picker, filters or pager. Save validates the
 * fields, copies them into Model, rejects a duplicate code, then adds, updates or removes through
 * BillingCycleAPI. Schedule and installation actions set IsNeedRefresh for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Billing.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.Models;
using Zentalia.Report.Interfaces;
using Zentalia.Report.Reports;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingCycleDialog : ExDialog, IDialog<BillingCycle>
    {
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPageGeneralInformation;
        private TabPage tabPageBillingHistory;
        private ExDataGridView dgv;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private TabPage tabInstallation;
        private ExDataGridView dgvInstallation;
        private FlowLayoutPanel flowLayoutPanel4;
        private ReportDatePicker rdtpBillingHistory;
        private Panel tabInstallationTopPanel;
        private FlowLayoutPanel tabInstallationBottomPanel;
        private FlowLayoutPanel flowLayout;
        private ExPaging installationPaging;
        private TextBox txtBranch;
        private TextBox txtTotalInstallment;
        private ExLabel lblTotalInstallation;
        private DateTimePicker dtpNextDate;
        private DateTimePicker dtpStartDate;
        private TextBox txtLastDate;
        private ExLabel lblLastReadingDate;
        private ExLabel lblNextReadingDate;
        private ExLabel lblBillingCycleStartDate;
        private ExLabel lblBranch;
        private TextBox txtBillingStatus;
        private ExLabel lblBillingStatus;
        private TextBox txtName;
        private ExLabel lblName;
        private TextBox txtCode;
        private ExLabel lblCode;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExButtonLoading _btnPrintReportInstallation;
        private ImageList installationStatuses;
        private FlowLayoutPanel flowLayoutPanel5;
        private ComboBox cboInstallationStatus;
        private ExTextbox installationTxtSearch;
        private ContextMenuStrip printInstallationMenu;
        private ToolStripMenuItem btnPrintInstallation;
        private ToolStripMenuItem btnPrintIssueInstallations;
        private ExButtonLoading btnArrangeInstallation;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colShort_InstallationNo;
        private DataGridViewTextBoxColumn colCustomer;
        private DataGridViewTextBoxColumn colReadingPosition;
        private DataGridViewTextBoxColumn colPrintingPosition;
        private DataGridViewTextImageColumn colStatus;
        private DataGridViewTextBoxColumn colCustomerType;
        private DataGridViewTextBoxColumn colInstallationType;
        private DataGridViewTextBoxColumn colTransformer;
        private DataGridViewTextBoxColumn colFeeder;
        private DataGridViewTextBoxColumn colMeter;
        private DataGridViewTextBoxColumn colBoxCode;
        private DataGridViewTextBoxColumn colAddress;
        private ContextMenuStrip printMenuStrip;
        private ToolStripMenuItem btnBillingRunReport;
        private ToolStripMenuItem btnBillInstallation;
        private ToolStripMenuItem btnInvoice;
        private TabPage tabBillingSchedule;
        private ExDataGridView dgvBillingSchedule;
        private FlowLayoutPanel tabBillingPlanBottomPanel;
        private ExPaging billingSchedulePaging;
        private Panel tabBillingPlanTopPanel;
        private ReportDatePicker rdtpBillingSchedule;
        private ContextMenuStrip linkScheduleMenuStrip;
        private ToolStripMenuItem UnlinkSchedule;
        private ToolStripMenuItem LinkSchedule;
        private ToolStripMenuItem RemoveBillingSchedule;
        private FlowLayoutPanel flowLayoutPanel6;
        private ExButtonLoading _btnAddSchedule;
        private FlowLayoutPanel flowLayoutPanel7;
        private ExSearchCombo cboBillingCycleGroup;
        private ExLabel lblBillingCycleGroup;
        private ExSearchCombo cboDueDateRule;
        private ExLabel lblDueDateRule;
        private ExSearchCombo cboAuditRule;
        private ExLabel lblEditRule;
        private ExSearchCombo cboBillingPeriod;
        private ExLabel colBillingPeriod;
        private ContextMenuStrip billingActionMenuStrip;
        private ToolStripMenuItem btnCancelBill;
        private ToolStripMenuItem btnReverseBill;
        private ToolStripMenuItem UpdateSchedule;
        private DataGridViewTextBoxColumn colScheduleId;
        private DataGridViewTextBoxColumn colScheduleDate;
        private DataGridViewTextImageColumn colStatus_2;
        private DataGridViewTextBoxColumn colBillingPlan;
        private DataGridViewTextBoxColumn colBillingCycleGroup;
        private DataGridViewTextBoxColumn colNote;
        /// <summary>
        /// Clicking a cell in this column opens linkScheduleMenuStrip; see the CellClick wiring in
        /// InitEvent.
        /// </summary>
        private DataGridViewImageColumn _colUseAsNextScheduleDate;
        private DataGridViewTextBoxColumn colScheduleDate_1;
        private TabPage tabSplitBillingCycleHistory;
        private ExDataGridView dgvBillingCycleChangedInstallation;
        private FlowLayoutPanel changeInstallationBottomPanel;
        private ExPaging changeInstallationHistoryPaging;
        private Panel changeInstallationTopPanel;
        private FlowLayoutPanel flowLayoutPanel8;
        private ReportDatePicker rdtpBillingCycleChangeInstallationHistory;
        private FlowLayoutPanel flowLayoutPanel9;
        private ExButtonLoading btnPrint_1;
        private DataGridViewTextBoxColumn colBillingId;
        private DataGridViewTextBoxColumn colBillingRunId;
        private DataGridViewTextBoxColumn colFromDate;
        private DataGridViewTextBoxColumn colToDate;
        private DataGridViewTextBoxColumn colBillingDate;
        private DataGridViewTextImageColumn colStatus_1;
        private DataGridViewTextBoxColumn colStatusBy;
        private DataGridViewTextBoxColumn colTotalInstallation_Short;
        private DataGridViewTextBoxColumn colTotalInvoice;
        private DataGridViewTextBoxColumn colTotalReading;
        private DataGridViewTextBoxColumn colTotalReadingKwar;
        /// <summary>
        /// Clicking a cell in this column opens billingActionMenuStrip, which holds the cancel and
        /// reverse bill items.
        /// </summary>
        private DataGridViewImageColumn _colAction;
        /// <summary>
        /// Clicking a cell in this column opens printMenuStrip, which holds the billing-run report,
        /// billed-installations and invoice items.
        /// </summary>
        private DataGridViewImageColumn _colPrint;
        private ExSearchCombo cboCustomerType;
        private ExSearchCombo cboInstallationType;
        private ComboBox cboInstallationChangeBillingCycleHistoryType;
        private DataGridViewTextBoxColumn colId_1;
        private DataGridViewTextBoxColumn colRefNo;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colChangedInstallationBy;
        private DataGridViewTextBoxColumn colFromBillingCycle;
        private DataGridViewTextBoxColumn colToBranch;
        private DataGridViewTextBoxColumn colToTransformer;
        private DataGridViewTextBoxColumn colToFeeder;
        private DataGridViewTextBoxColumn colToBillingCycle;
        private DataGridViewTextBoxColumn colTotalInstallation_Short_1;
        private DataGridViewTextImageColumn colInstallationChangeBillingCycleType;
        private DataGridViewTextBoxColumn colNote_1;
        private DataGridViewLinkColumn _colDetail;

        /// <summary>
        /// General constructor. The flag decides the dialog caption, whether the fields are
        /// editable, and which branch Save takes.
        /// </summary>
        public BillingCycleDialog(BillingCycle model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;
            // Remove and View open the dialog read-only; every other flag, Add included,
            // leaves the fields editable.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            this.Text = flag.GetTextDialog(Resources.BillingCycle ?? string.Empty);
        }

        /// <summary>
        /// Schedule-maintenance constructor. Flag is not assigned here, so it keeps the enum's
        /// default value, and Page stays null. All fields are disabled, InitEvent hides Save
        /// because UpdateBillingSchedules is true, and Load switches to the schedule tab.
        /// </summary>
        public BillingCycleDialog(BillingCycle model, bool updateBillingSchedules)
        {
            InitializeComponent();
            Model = model;
            UpdateBillingSchedules = updateBillingSchedules;
            // Model is null-checked here with ?., but Bind and the tab loaders later read Model
            // without a check.
            this.Text = GeneralProcess.Update.GetTextDialog(Resources.BillingSchedule + " " + Resources.BillingCycle + ": " + (Model?.Code ?? string.Empty) + " " + (Model?.Name ?? string.Empty));
            this.SetEnabled(false);
        }

        public GeneralProcess Flag { get; set; }
        public List<InstallationListModel> InstallationListModels { get; set; } = new List<InstallationListModel>();
        public BillingCycle Model { get; set; }
        public IPage Page { get; set; }
        /// <summary>
        /// Backing list for the billing-history grid. SelectedBilling finds the clicked row's full
        /// Billing object by id in this list, so the list must match what the grid shows.
        /// </summary>
        private List<Domain.Models.Billing> _billings = new List<Domain.Models.Billing>();
        /// <summary>
        /// Set after schedule changes or an installation rearrangement, so a caller can see that
        /// data changed even when the dialog does not return OK.
        /// </summary>
        public bool IsNeedRefresh { get; set; }
        /// <summary>
        /// Backing list for the schedule grid. SelectedSchedule resolves the current row against
        /// it.
        /// </summary>
        private List<BillingCycleScheduleList> _billingCycleScheduleLists { get; set; } = new List<BillingCycleScheduleList>();
        public bool UpdateBillingSchedules { get; set; }

        /// <summary>
        /// Sets up the combos: each gets a fetch function and a factory for its search parameters.
        /// The combos call these when they query, so nothing is fetched here.
        /// </summary>
        public void Bind()
        {
            cboBillingPeriod.DataSourceFn = p => BillingPeriodAPI.Instance.Search(p).ToDropDownItemModelList();
            cboBillingPeriod.SearchParamFn = () => new BillingPeriodSearch();
            cboAuditRule.DataSourceFn = p => EditRuleAPI.Instance.Search(p).ToDropDownItemModelList();
            cboAuditRule.SearchParamFn = () => new EditRuleSearch();

            cboBillingCycleGroup.DataSourceFn = p => BillingCycleGroupAPI.Instance.Search(p).ToDropDownItemModelList();
            // The group search reads Model.BranchId each time it runs, so groups are limited to
            // the branch of the current Model.
            cboBillingCycleGroup.SearchParamFn = () => new BillingCycleGroupSearch()
            {
                BranchId = Model.BranchId
            };

            colStatus_1.ImageList = Conts.BillingStatusImageList;
            // The "add group" entry appears in the group dropdown only for users holding
            // AuthKey.AddBillingCycleGroup.
            if (ShareAPI.Instance.IsAuthorized(AuthKey.AddBillingCycleGroup))
            {
                cboBillingCycleGroup.ItemActions.Add(new ItemAction
                {
                    ItemText = string.Format(Resources.Add_, Resources.BillingCycleGroup),
                    Action = NewCycleGroup
                });
            }

            cboDueDateRule.DataSourceFn = p => DueDateRuleAPI.Instance.Search(p).ToDropDownItemModelList();
            cboDueDateRule.SearchParamFn = () => new DueDateRuleSearch();
            // Both pickers default to this month. InitEvent runs after Bind, so these assignments
            // happen before any ValueChanged handler exists and trigger no load.
            rdtpBillingHistory.Value = ReportDatePicker.DateRanges.ThisMonth;
            rdtpBillingSchedule.Value = ReportDatePicker.DateRanges.ThisMonth;

            //installations
            colStatus.ImageList = Conts.InstallationImageList;
            colStatus_2.ImageList = Conts.BillingStatusImageList;

            cboInstallationStatus.SetDataSource<InstallationStatus>(Resources.Status, InstallationStatus.Using, InstallationStatus.TimeOut);
            cboInstallationChangeBillingCycleHistoryType.SetDataSource<InstallationChangeBillingCycleType>(Resources.InstallationChangeBillingCycleType);

            cboCustomerType.DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
            // TextAll sets the caption of the unfiltered choice. When it is chosen, SelectedValue
            // is null and the loaders turn it into id 0.
            cboCustomerType.TextAll = Resources.CustomerType;

            cboInstallationType.DataSourceFn = p => ShareAPI.Instance.Search<InstallationType>(p).ToDropDownItemModelList();
            cboInstallationType.SearchParamFn = () => new InstallationTypeSearch();
            cboInstallationType.TextAll = Resources.InstallationType;
        }

        /// <summary>
        /// Opens a new group dialog with the branch preset to this cycle's branch. If the user
        /// confirms, the newly created group becomes the combo's selection.
        /// </summary>
        private void NewCycleGroup()
        {
            var form = new BillingCycleGroupDialog(new BillingCycleGroup { BranchId = Model.BranchId }, GeneralProcess.Add, null);
            if (form.ShowDialog() == DialogResult.OK)
            {
                cboBillingCycleGroup.SetValue(form.Model);
            }
        }

        /// <summary>
        /// Wires keyboard flow, grid formats, tab visibility and every reload handler. It runs once
        /// from Load, after the data is bound.
        /// </summary>
        public void InitEvent()
        {
            txtName.RegisterPrimaryInput();
            txtNote.RegisterPrimaryInput();
            // Pressing Enter in the code box moves focus through the listed controls in this
            // order, ending at the note.
            txtCode.RegisterKeyEnterNextControlWith(txtName, cboBillingPeriod, cboAuditRule, cboBillingCycleGroup, cboDueDateRule, dtpStartDate, dtpNextDate, txtNote);
            // Short-date, centred formatting is applied to the from, to and billing date columns
            // together.
            colFromDate.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleCenter, colToDate, colBillingDate);
            // Only a saved cycle has history, installations and schedules to show.
            tabControl1.Enabled = true;
            // A new cycle has no id yet, so the four data tabs are removed and only general
            // information remains.
            if (Flag == GeneralProcess.Add)
            {
                tabControl1.TabPages.Remove(tabPageBillingHistory);
                tabControl1.TabPages.Remove(tabInstallation);
                tabControl1.TabPages.Remove(tabBillingSchedule);
                tabControl1.TabPages.Remove(tabSplitBillingCycleHistory);
            }
            btnChangeLog.Visible = Flag != GeneralProcess.Add;
            // Save is hidden in View mode and in schedule-maintenance mode. In those modes the
            // fields are disabled, so there is nothing to save.
            btnSave.Visible = Flag != GeneralProcess.View && !UpdateBillingSchedules;
            rdtpBillingHistory.ValueChanged += async (s, e) => await InitBillingHistory();
            rdtpBillingSchedule.ValueChanged += async (s, e) => await InitBillingSchedules();
            // The history type combo and the date picker share one handler, so either change
            // reloads the installation-move history.
            rdtpBillingCycleChangeInstallationHistory.ValueChanged += RdtpBillingCycleChangeInstallationHistory_ValueChanged;
            cboInstallationChangeBillingCycleHistoryType.SelectedIndexChanged += RdtpBillingCycleChangeInstallationHistory_ValueChanged;
            dgvBillingCycleChangedInstallation.CellContentClick += dgvBillingCycleChangedInstallation_CellContentClick;
            // Each pager calls back into its tab's loader when the user changes page.
            installationPaging.Action = async () => await InitInstallations();
            billingSchedulePaging.Action = async () => await InitBillingSchedules();
            changeInstallationHistoryPaging.Action = async () => await InitBillingCycleChangeInstallationHistory();
            // Every installation filter goes through InstallationFilter_Changed, which reloads the
            // list from the pager's state after Repaging.
            installationTxtSearch.QuickSearch += InstallationFilter_Changed;
            cboCustomerType.SelectedIndexChanged += InstallationFilter_Changed;
            cboInstallationType.SelectedIndexChanged += InstallationFilter_Changed;
            cboInstallationStatus.SelectedIndexChanged += InstallationFilter_Changed;
            // One grid can host several image columns, each tied to its own menu. ShowMenu picks
            // the menu by the clicked column.
            dgv.CellClick += (s, e) => ShowMenu(e, dgv, (_colAction, billingActionMenuStrip), (_colPrint, printMenuStrip));
            dgvBillingSchedule.CellClick += (s, e) => ShowMenu(e, dgvBillingSchedule, (_colUseAsNextScheduleDate, linkScheduleMenuStrip));
            // Adding schedules and rearranging installations are offered only when the cycle is
            // editable, that is not in View or Remove mode.
            _btnAddSchedule.Visible = btnArrangeInstallation.Visible = Flag != GeneralProcess.View && Flag != GeneralProcess.Remove;
        }

        /// <summary>
        /// Shows the action menu of the clicked image column under the cursor.
        /// </summary>
        private void ShowMenu(DataGridViewCellEventArgs e, DataGridView grid, params (DataGridViewColumn column, ContextMenuStrip menu)[] menus)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            // If no pair matches the clicked column, FirstOrDefault returns a default tuple whose
            // menu is null. For example, a click on the date column of dgv opens nothing.
            var menu = menus.FirstOrDefault(x => x.column.Index == e.ColumnIndex).menu;
            // The menu opens 5 pixels below the cursor.
            menu?.Show(new Point(Cursor.Position.X, Cursor.Position.Y + 5));
        }

        public void Read()
        {
        }

        public bool InValid()
        {
            // The non-short-circuit | runs every check, so each missing field is marked in one
            // pass.
            if (!txtCode.IsValidRequired(lblCode.Text)
                | !txtName.IsValidRequired(lblName.Text)
                | !cboBillingPeriod.IsSelected()
                | !cboAuditRule.IsSelected()
                | !cboBillingCycleGroup.IsSelected()
                | !cboDueDateRule.IsSelected())
                return true;
            // Every required field is present and every combo has a selection.
            return false;
        }

        /// <summary>
        /// Copies the form into Model. The int casts expect each combo to have a value, which
        /// InValid checks first in Save.
        /// </summary>
        public void Write()
        {
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            Model.Note = txtNote.Text;
            // Only the date part is stored; the time of day from the pickers is dropped.
            Model.StartDate = dtpStartDate.Value.Date;
            Model.NextDate = dtpNextDate.Value.Date;
            Model.BillingPeriodId = (int)cboBillingPeriod.SelectedValue;
            Model.EditRuleId = (int)cboAuditRule.SelectedValue;
            Model.BillingCycleGroupId = (int)cboBillingCycleGroup.SelectedValue;
            Model.DueDateRuleId = (int)cboDueDateRule.SelectedValue;
        }

        public async void Save()
        {
            // In View mode the OK button just closes the dialog without calling the server.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            // Remove skips validation and the duplicate-code check and sends Model as loaded.
            if (Flag != GeneralProcess.Remove)
            {
                if (InValid()) return;
                Write();
                // A null result means the check call failed; true means the code is taken.
                var exists = await btnSave.RunAsync(() => BillingCycleAPI.Instance.IsExists(Model));
                if (exists == null) return;
                if ((bool)exists)
                {
                    // Marks the code field as already in use and leaves the dialog open for
                    // correction.
                    txtCode.IsExists(lblCode.Text);
                    return;
                }
            }
            // One server call chosen by Flag. Any flag other than Add or Remove, including the
            // default, performs an Update.
            var cycle = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                    return BillingCycleAPI.Instance.Add(Model);
                if (Flag == GeneralProcess.Remove)
                    return BillingCycleAPI.Instance.Remove(Model);
                return BillingCycleAPI.Instance.Update(Model);
            }, Page);
            // A null result means the call failed. DialogResult stays unset, so the dialog remains
            // open.
            if (cycle != null)
            {
                // The returned cycle replaces Model, so the caller reads the saved version,
                // including any values the server set.
                Model = cycle;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        /// <summary>
        /// The order matters: Bind gives the combos their sources before BindData runs, and
        /// InitEvent attaches handlers only after the initial values are in place.
        /// </summary>
        private async void BillingCycleDialog_Load(object sender, EventArgs e)
        {
            Bind();
            await BindData();
            InitEvent();
            // In schedule-maintenance mode the dialog opens straight on the schedule tab.
            if (UpdateBillingSchedules)
            {
                tabControl1.SelectedTab = tabBillingSchedule;
            }
        }

        private async void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab loads when it is first opened; the date pickers and filters reload it after.
            if (tabControl1.SelectedTab == tabPageBillingHistory && dgv.DataSource == null)
                await InitBillingHistory();
            else if (tabControl1.SelectedTab == tabInstallation && dgvInstallation.DataSource == null)
                await InitInstallations();
            else if (tabControl1.SelectedTab == tabBillingSchedule && dgvBillingSchedule.DataSource == null)
                await InitBillingSchedules();
            else if (tabControl1.SelectedTab == tabSplitBillingCycleHistory && dgvBillingCycleChangedInstallation.DataSource == null)
                await InitBillingCycleChangeInstallationHistory();
        }

        /// <summary>
        /// Loads the bills of this cycle whose dates fall in the history picker's range. A failed
        /// call yields an empty list, so the grid clears and SelectedBilling finds nothing.
        /// </summary>
        private async Task InitBillingHistory()
        {
            var search = new BillingCycleHistorySearch
            {
                BillingCycleId = Model.Id,
                FromDate = rdtpBillingHistory.FromDate.Date,
                ToDate = rdtpBillingHistory.ToDate.Date,
            };
            _billings = await dgv.RunAsync(() => BillingAPI.Instance.BillingCycleHistory(search)) ?? new List<Domain.Models.Billing>();
            // Status is renamed BillingStatus in the projection. _ToDataTable turns the anonymous
            // rows into the grid's data table.
            dgv.DataSource = _billings.Select(x => new
            {
                x.Id,
                x.BillingRunId,
                x.StartUseDate,
                x.EndUseDate,
                x.BillingDate,
                BillingStatus = x.Status,
                x.StatusBy,
                x.TotalInstallation,
                x.TotalInvoice,
                x.TotalReading1,
                x.TotalReading2
            }).ToList()._ToDataTable(true);
        }

        /// <summary>
        /// Any installation filter change calls Repaging on the pager before reloading, so the
        /// query uses the pager's state after the change.
        /// </summary>
        private async void InstallationFilter_Changed(object sender, EventArgs e)
        {
            installationPaging.Repaging();
            await InitInstallations();
        }

        private async Task InitInstallations()
        {
            // If a load is already running on this grid, the new request is dropped rather than
            // queued.
            if (dgvInstallation.Executing) return;
            // Filters come from the text box and the three combos. An unselected customer or
            // installation type becomes 0, and an unselected status stays null.
            var search = new BillingCycleInstallationSearch
            {
                Search = installationTxtSearch.Text,
                BillingCycleId = Model.Id,
                CustomerTypeId = (int)(cboCustomerType.SelectedValue ?? 0),
                InstallationTypeId = (int)(cboInstallationType.SelectedValue ?? 0),
                InstallationStatus = (InstallationStatus?)cboInstallationStatus.SelectedValue,
                Paging = installationPaging.Paging
            };
            InstallationListModels = await dgvInstallation.RunAsync(() => BillingCycleAPI.Instance.BillingCycleInstallationsList(search)) ?? new List<InstallationListModel>();
            // The pager keeps the table it shows, and the grid is bound to that same table.
            installationPaging.ListModel = InstallationListModels._ToDataTable(true);
            dgvInstallation.DataSource = installationPaging.ListModel;
        }

        private async Task InitBillingSchedules()
        {
            // Same re-entry guard as the installation list: overlapping reloads from the picker
            // and the pager are skipped.
            if (dgvBillingSchedule.Executing) return;
            var search = new BillingCycleScheduleSearch
            {
                BillingCycleId = Model.Id,
                FromDate = rdtpBillingSchedule.FromDate.Date,
                Todate = rdtpBillingSchedule.ToDate.Date,
                Paging = billingSchedulePaging.Paging
            };
            _billingCycleScheduleLists = await dgvBillingSchedule.RunAsync(() => BillingCycleAPI.Instance.GetBillingSchedules(search)) ?? new List<BillingCycleScheduleList>();
            // Each row carries a short-date string for display and the raw ScheduleDate as well.
            billingSchedulePaging.ListModel = _billingCycleScheduleLists.Select(x => new
            {
                x.Id,
                ScheduleDateString = x.ScheduleDate.ToShortDateString(),
                x.Status,
                x.BillinPlanName,
                x.BillingCycleGroup,
                x.Note,
                x.ScheduleDate
            }).ToList()._ToDataTable(true);
            dgvBillingSchedule.DataSource = billingSchedulePaging.ListModel;
        }

        /// <summary>
        /// Reloads the cycle (its next date follows its schedules) and the schedule list.
        /// </summary>
        private async Task RefreshModelAndSchedules()
        {
            // If Find returns null, the current Model is kept, so the dialog still has a cycle to
            // work with.
            Model = await this.RunAsync(() => BillingCycleAPI.Instance.Find(Model.Id)) ?? Model;
            // A next date earlier than Consts.MIN_DATE is raised to it before being placed in the
            // picker.
            dtpNextDate.Value = Model.NextDate < Consts.MIN_DATE ? Consts.MIN_DATE : Model.NextDate;
            IsNeedRefresh = true;
            await InitBillingSchedules();
        }

        /// <summary>
        /// Reads the id from the current row and finds the matching schedule in
        /// _billingCycleScheduleLists. With no current row the id is 0, and the lookup returns null
        /// unless a listed schedule has Id 0.
        /// </summary>
        private BillingCycleScheduleList SelectedSchedule()
        {
            var id = (int)(dgvBillingSchedule.CurrentRow?.Cells[colScheduleId.Name].Value ?? 0);
            return _billingCycleScheduleLists.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Same lookup for the history grid against _billings, using the column index instead of
        /// its name.
        /// </summary>
        private Domain.Models.Billing SelectedBilling()
        {
            var id = (int)(dgv.CurrentRow?.Cells[colBillingId.Index].Value ?? 0);
            return _billings.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// The new schedule starts on the cycle's next date. After OK the cycle and list are
        /// reloaded and the new schedule's row is selected by its id.
        /// </summary>
        private async void _btnAddSchedule_Click(object sender, EventArgs e)
        {
            var dialog = new BillingScheduleDialog(new BillingSchedule { BillingCycleId = Model.Id, ScheduleDate = Model.NextDate }, Model, GeneralProcess.Add);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                await RefreshModelAndSchedules();
                dgvBillingSchedule.RowSelected(colScheduleId.Name, dialog.Model.Id);
            }
        }

        /// <summary>
        /// Unlinking happens in its own dialog. Only a confirmed result triggers the reload.
        /// </summary>
        private async void UnlinkSchedule_Click(object sender, EventArgs e)
        {
            var schedule = SelectedSchedule();
            if (schedule == null) return;
            var dialog = new UnlinkBillingScheduleDialog(schedule, Model);
            if (dialog.ShowDialog() == DialogResult.OK)
                await RefreshModelAndSchedules();
        }

        /// <summary>
        /// Links the schedule to its group's detail in the branch's last billing plan, on the
        /// detail's plan date.
        /// </summary>
        private async void LinkSchedule_Click(object sender, EventArgs e)
        {
            // Nothing happens if no schedule row is selected.
            var schedule = SelectedSchedule();
            if (schedule == null) return;
            var linked = await dgvBillingSchedule.RunAsync(() =>
            {
                // Both lookups and the link call run inside one RunAsync on the schedule grid, off
                // the UI thread.
                var plan = BillingPlanAPI.Instance.GetLastBillingPlan(Model.BranchId);
                var detail = plan == null ? null : BillingPlanAPI.Instance.FindDetialByGroupId(plan.Id, Model.BillingCycleGroupId);
                // If the branch has no last plan, or that plan has no detail for this cycle's
                // group, the lambda returns null and nothing is linked or refreshed.
                if (detail == null) return null;
                return BillingCycleAPI.Instance.LinkSchedule(Model.Id, new LinkBillingScheduleModel
                {
                    BillingScheduleId = schedule.Id,
                    BillingPlanDetailId = detail.Id,
                    ScheduleDate = detail.PlanDate,
                    Note = schedule.Note,
                    BillingCycleRowDate = Model.RowDate
                });
            });
            if (linked != null)
                await RefreshModelAndSchedules();
        }

        /// <summary>
        /// Removes the selected schedule after a yes/no confirmation. The server receives the
        /// schedule's id, date and note together with this cycle's id.
        /// </summary>
        private async void RemoveBillingSchedule_Click(object sender, EventArgs e)
        {
            var schedule = SelectedSchedule();
            if (schedule == null) return;
            if (MsgBox.ShowQuestion(Resources.AreYouSureWantToRemove, Text) != DialogResult.Yes) return;
            var removed = await dgvBillingSchedule.RunAsync(() => BillingCycleAPI.Instance.RemoveSchedule(Model.Id, new BillingSchedule { Id = schedule.Id, BillingCycleId = Model.Id, ScheduleDate = schedule.ScheduleDate, Note = schedule.Note }));
            // The lists are refreshed only when the server returns a result.
            if (removed != null)
                await RefreshModelAndSchedules();
        }

        /// <summary>
        /// Reverses the selected bill from the action menu.
        /// </summary>
        private async void btnReverseBill_Click(object sender, EventArgs e)
        {
            var billing = SelectedBilling();
            // The menu item's Enabled state is also checked, so a disabled item that still raises
            // Click does nothing.
            if (billing == null || !btnReverseBill.Enabled) return;
            // The server decides whether the bill may still be reversed.
            if (!await dgv.RunAsync(() => BillingAPI.Instance.CanReverseBilling(billing.Id)))
                return;
            // The reverse dialog receives a list model built from the bill, with this cycle's
            // name, the bill's usage period and the status preset to Reversed.
            var d = new ReverseBillingDialog(new BillingListModel(billing) { BillingCycleName = Model.ToString(), FromDate = billing.StartUseDate, ToDate = billing.EndUseDate, Status = BillingStatus.Reversed }, null);
            if (d.ShowDialog() == DialogResult.OK)
                await InitBillingHistory();
        }

        /// <summary>
        /// The billing-run report is requested for the selected bill's run, restricted to that
        /// single bill id.
        /// </summary>
        private async void BtnBillingRunReport_Click(object sender, EventArgs e)
        {
            var billing = SelectedBilling();
            if (billing == null) return;
            var search = new PrintBillingRun { BillingRunId = billing.BillingRunId, BillingIds = new List<int> { billing.Id } };
            var doc = await dgv.RunAsync(() => BillingAPI.Instance.GetBillingRunReport(search, null));
            if (doc != null)
                new DialogReportViewer(doc) { Text = Properties.Resources.BillingRunReport }.ShowDialog();
        }

        /// <summary>
        /// Fetches the installations billed by the selected bill. The viewer title combines the
        /// cycle with the bill's end-of-use date.
        /// </summary>
        private async void BtnBillInstallation_Click(object sender, EventArgs e)
        {
            var billing = SelectedBilling();
            if (billing == null) return;
            var model = await dgv.RunAsync(() => BillingAPI.Instance.GetBillingInstallationForRunReportByBilling(billing, Model, BillingInstallationSearchOption.ByBillingOfSelectedRun));
            if (model != null)
                new BillInstallationsByBillingRunReportDialog(model) { Text = $"{Properties.Resources.BilledInstallations} {Model} ({billing.EndUseDate.ToShortDateString()})" }.ShowDialog();
        }

        /// <summary>
        /// The invoice preview loads itself from the bill id; no data is fetched here.
        /// </summary>
        private void BtnInvoice_Click(object sender, EventArgs e)
        {
            var billing = SelectedBilling();
            if (billing == null) return;
            new PreviewInvoiceDialog(billing.Id) { Text = $"{Resources.Invoice}: {Model}" }.ShowDialog();
        }

        /// <summary>
        /// Builds an installation report from the current status, customer type and installation
        /// type filters. It also passes the selected type objects, or null when none is chosen.
        /// </summary>
        private void _btnPrintReportInstallation_Click(object sender, EventArgs e)
        {
            var search = new InstallationSearch
            {
                Status = (InstallationStatus?)cboInstallationStatus.SelectedValue,
                CustomerTypeId = (int)(cboCustomerType.SelectedValue ?? 0),
                InstallationTypeId = (int)(cboInstallationType.SelectedValue ?? 0)
            };
            new InstallationReportDialog(Model, search, cboCustomerType.SelectedObject?.ItemObject as CustomerType, cboInstallationType.SelectedObject?.ItemObject as InstallationType).ShowDialog();
        }

        /// <summary>
        /// Opens the rearrange dialog for this cycle. On confirmation it marks the data as changed
        /// and reloads the installation tab.
        /// </summary>
        private async void btnSplitBillingCycle_Click(object sender, EventArgs e)
        {
            if (new ReArrangeInstallations(Model, GeneralProcess.Update).ShowDialog() == DialogResult.OK)
            {
                IsNeedRefresh = true;
                await InitInstallations();
            }
        }

        /// <summary>
        /// OK and Save share one path, whose behaviour depends on Flag.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }
    }
}
