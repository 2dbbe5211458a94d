using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using Zentalia.Domain.Models;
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
        private DataGridViewImageColumn _colAction;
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

        public BillingCycleDialog(BillingCycle model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;
            // Delete and Revise open the dialog read-only; every other flag, Insert included,
            // leaves the fields editable.
            SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.Revise);
            // A missing resource text falls back to an empty string so the title can still be
            // built.
            this.Text = flag.GetTextDialog(Resources.BillingCycle ?? string.Empty);
        }

        /// <summary>
        /// Opens the dialog only to update the cycle's billing schedules. Flag stays at its default
        /// and Page stays null, so code reached from here must not rely on either.
        /// </summary>
        public BillingCycleDialog(BillingCycle model, bool updateBillingSchedules)
        {
            InitializeComponent();
            Model = model;
            UpdateBillingSchedules = updateBillingSchedules;
            // Model is read with null checks here, so a null cycle still gets a title; the Code
            // and Name parts then read as empty.
            this.Text = GeneralProcess.Update.GetTextDialog(Resources.BillingSchedule + " " + Resources.BillingCycle + ": " + (Model?.Code ?? string.Empty) + " " + (Model?.Name ?? string.Empty));
            // The cycle's own fields are always locked on this path; only the schedule work is
            // meant to be done.
            SetEnabled(false);
        }

        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null, so code that reads it before any load finds no
        /// rows.
        /// </summary>
        public List<InstallationListModel> InstallationListModels { get; set; } = new List<InstallationListModel>();
        public BillingCycle Model { get; set; }
        public IPage Page { get; set; }
        /// <summary>
        /// Billings of the history tab; empty until loaded.
        /// </summary>
        private List<Domain.Models.Billing> _billings = new List<Domain.Models.Billing>();
        /// <summary>
        /// Set to tell the caller that its list needs reloading after the dialog closes.
        /// </summary>
        public bool IsNeedRefresh { get; set; }
        /// <summary>
        /// Schedules of the schedule tab; empty until loaded.
        /// </summary>
        private List<BillingCycleScheduleList> _billingCycleScheduleLists { get; set; } = new List<BillingCycleScheduleList>();
        public bool UpdateBillingSchedules { get; set; }

        /// <summary>
        /// Wires the search functions and the starting filters of every pick list and grid. The
        /// lambdas run when each combo searches, not here, and Model must already be set because
        /// the group search reads its BranchId.
        /// </summary>
        public void Bind()
        {
            cboBillingPeriod.DataSourceFn = p => BillingPeriodAPI.Instance.Search(p).ToDropDownItemModelList();
            cboBillingPeriod.SearchParamFn = () => new BillingPeriodSearch();
            cboAuditRule.DataSourceFn = p => EditRuleAPI.Instance.Search(p).ToDropDownItemModelList();
            cboAuditRule.SearchParamFn = () => new EditRuleSearch();

            cboBillingCycleGroup.DataSourceFn = p => BillingCycleGroupAPI.Instance.Search(p).ToDropDownItemModelList();
            // The search parameter is built again on every search, so it reads Model.BranchId at
            // that moment and lists only the groups of the cycle's branch. Model must be set
            // before the combo searches.
            cboBillingCycleGroup.SearchParamFn = () => new BillingCycleGroupSearch()
            {
                BranchId = Model.BranchId
            };

            // The status columns of the history and schedule grids share one billing status image
            // list, so both show the same icon for the same status.
            colStatus_1.ImageList = Conts.BillingStatusImageList;
            // The add action is offered only when the user holds the AddBillingCycleGroup right.
            // The check runs once, when Bind runs, so a right granted later shows only after the
            // dialog reopens.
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
            // The history and schedule tabs start filtered to the current month, so older rows
            // appear only after the range is widened.
            rdtpBillingHistory.Value = ReportDatePicker.DateRanges.This_Month;
            rdtpBillingSchedule.Value = ReportDatePicker.DateRanges.This_Month;

            //installations
            colStatus.ImageList = Conts.InstallationImageList;
            colStatus_2.ImageList = Conts.BillingStatusImageList;

            // Only the Using and TimeOut statuses are passed to the installation status filter.
            // Other statuses cannot be picked there.
            cboInstallationStatus.SetDataSource<InstallationStatus>(Resources.Status, InstallationStatus.Using, InstallationStatus.TimeOut);
            cboInstallationChangeBillingCycleHistoryType.SetDataSource<InstallationChangeBillingCycleType>(Resources.InstallationChangeBillingCycleType);

            cboCustomerType.DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
            // TextAll is the caption shown when no customer type is chosen. The filter then covers
            // all types.
            cboCustomerType.TextAll = Resources.CustomerType;

            cboInstallationType.DataSourceFn = p => ShareAPI.Instance.Search<InstallationType>(p).ToDropDownItemModelList();
            cboInstallationType.SearchParamFn = () => new InstallationTypeSearch();
            // As with customer type, an empty pick means all installation types.
            cboInstallationType.TextAll = Resources.InstallationType;
        }

        /// <summary>
        /// Creates a cycle group from inside the group combo. The new group is placed in the
        /// cycle's branch, so it passes the branch filter of the combo's search.
        /// </summary>
        private void NewCycleGroup()
        {
            // The new group dialog gets a null page, so it has no list page to refresh; the result
            // is fed back to the combo below instead.
            var form = new BillingCycleGroupDialog(new BillingCycleGroup { BranchId = Model.BranchId }, GeneralProcess.Add, null);
            // The combo is set only when the group dialog returns OK. On cancel the current pick
            // stays as it was.
            if (form.ShowDialog() == DialogResult.OK)
            {
                cboBillingCycleGroup.SetValue(form.Model);
            }
        }
    }
}
