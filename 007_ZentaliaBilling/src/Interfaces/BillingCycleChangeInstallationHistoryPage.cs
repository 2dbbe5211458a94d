/*
 * Shows the history of installations moved between billing cycles as a paged grid, filtered by a
 * date range, a billing cycle and, once a specific cycle is picked, a change type. The constructor
 * runs InitializeComponent, then Bind to fill the filter sources, then InitEvent to attach
 * handlers and apply permissions. Every filter change calls Repaging and then Search, which loads
 * one page into pagination.ListModel and binds it to the grid. The detail link opens a report for
 * one record, while printing reruns the same filters with paging off and builds one report over
 * every match.
 */
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingCycleChangeInstallationHistoryPage : ExPage, IPage
    {
        private const string V = "CustomerPage";

        public BillingCycleChangeInstallationHistoryPage()
        {
            this.InitializeComponent();

            Bind();
            InitEvent();
        }

        private void Bind()
        {
            // This replaces the designer's Today range with Year, and it runs before InitEvent
            // attaches ValueChanged, so it does not start a search.
            this.rdtp.Value = ReportDatePicker.DateRanges.Year;

            cboBillingCycle.DataSourceFn = p =>
                BillingCycleAPI.Instance.Search(p)
                    .ToDropDownItemModelList();

            // The billing cycle lookup is limited to the current branch through the Id placed in
            // this search object.
            this.cboBillingCycle.SearchParamFn = () => new BillingCycleSearch()
            {
                BranchId = ShareAPI.Instance.Branch.Id
            };

            this.cboBillingCycle.TextAll = Resources.BillingCycle;

            cboInstallationChangeBillingCycleHistoryType.SetDataSource<InstallationChangeBillingCycleType>(Resources.InstallationChangeBillingCycleType);

            // The detail link column has no bound data, so this NullValue supplies the link text
            // shown on every row.
            this._colDetail.DefaultCellStyle.NullValue = Resources.Detail;
        }
        private Color[] _alternative { get; set; } = new[] { Color.White, Color.WhiteSmoke };
        public Dictionary<int, List<BillingRunListModel>> BillingRunGroups { get; set; } = new Dictionary<int, List<BillingRunListModel>>();

        #region Init Method

        private void InitEvent()
        {
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = true;

            this.rdtp.RegisterEnglishInput();

            // Date and type changes share txtSearch_QuickSearch, while the billing cycle has its
            // own handler because it must also show or hide the type filter.
            this.rdtp.ValueChanged += new EventHandler(txtSearch_QuickSearch);
            cboInstallationChangeBillingCycleHistoryType.SelectedIndexChanged += new EventHandler(txtSearch_QuickSearch);
            this.cboBillingCycle.SelectedIndexChanged += new EventHandler(cboBillingCycle_SelectedIndexChanged);
            this.dgv.CellContentClick += new DataGridViewCellEventHandler(dgv_CellContentClick);


            this.btnPrint.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.PRINT_BILLING_CYCLE_CHANGED_INSTALLATION);

            // The chained assignment ties both columns' visibility to the same detail permission.
            this._colDetail.Visible =
                this._colPrint.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.VIEW_BILLING_CYCLE_CHANGED_INSTALLATION_DETAIL);
        }

        async void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the detail link column are handled; the record Id comes from the
            // hidden Id column of the current row and falls back to 0 when that cell is empty.
            if (dgv.CurrentRow is not null &&
                e.ColumnIndex == _colDetail.Index)
            {
                var row = dgv.CurrentRow;
                var Id = (int)(row.Cells[colId_1.Name].Value ?? 0);
                var report = await this.dgv.RunAsync(() =>
                    BillingCycleAPI.Instance.GetBillingCycleChangedInstallationReport(Id));

                if (report is not null) ReportHelper.Instance.View(report);
            }
        }

        async void cboBillingCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, the type filter and its column are hidden and no search runs. A
            // value of 0 also hides them but still searches, and any other cycle shows them.
            if (this.cboBillingCycle.SelectedValue is null)
            {
                this.cboInstallationChangeBillingCycleHistoryType.Visible = false;
                this.colInstallationChangeBillingCycleType.Visible = false;
                return;
            }

            if ((int)this.cboBillingCycle.SelectedValue == 0)
            {
                this.cboInstallationChangeBillingCycleHistoryType.Visible = false;
                this.colInstallationChangeBillingCycleType.Visible = false;
            }
            else
            {
                this.cboInstallationChangeBillingCycleHistoryType.Visible = true;
                this.colInstallationChangeBillingCycleType.Visible = true;
            }

            this.pagination.Repaging();
            await Search();
        }

        #endregion
        #region IPage Members

        public async void AddNew()
        {
            
        }

        public async void Edit()
        {

        }

        /// <summary>
        /// Reload runs Search with the current filters and the current page, because it does not
        /// call Repaging first.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        public async void Remove()
        {

        }

        public async Task Search()
        {
            // If the grid is still running a load, the search returns at once and does not start a
            // second one.
            if (this.dgv.Executing) return;

            if (this.dgv.Executing) return;

            // A missing cycle selection is sent as -1, and a missing type gives a null FilterType.
            // Both dates are cut to midnight, so a ToDate of 23:59:59 on one day is sent as 00:00
            // on that same day.
            var search = new BillingCycleChangedInstallationSearch
            {
                BillingCycleId = (int)(cboBillingCycle.SelectedValue ?? -1),
                FromDate = rdtp.FromDate.Date,
                ToDate = rdtp.ToDate.Date,
                FilterType = (InstallationChangeBillingCycleType?)cboInstallationChangeBillingCycleHistoryType.SelectedValue,
                Paging = this.pagination.Paging
            };

            var pagination = this.pagination;

            // The projection turns a TotalInstallation of 0 into "-" and, for example, 12 into
            // "12". Its property names match the grid columns' DataPropertyName values, so the
            // DataTable binds straight to those columns.
            pagination.ListModel = await this.dgv.RunAsync(() =>
                BillingCycleAPI.Instance.ChangedInstallationHistories(search).Select(x => new
                {
                    x.Id,
                    x.RefNo,
                    x.FromBillingCycle,
                    x.ToBranch,
                    x.ToBillingCycle,
                    x.ToTransformer,
                    x.ToFeeder,
                    TotalInstallation = x.TotalInstallation == 0 ? "-" : x.TotalInstallation.ToString(),
                    x.Note,
                    x.ChangedBy,
                    ChangedDate = x.ChangedDate,
                    x.Type
                }).ToList()._ToDataTable());

            this.dgv.DataSource = this.pagination.ListModel;
        }

        public async void View()
        {

        }
        #endregion

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            this.pagination.Repaging();
            await Search();
        }

        private void BillingRunPage_Load(object sender, EventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+P runs the print handler directly, and the key is still passed to the base
            // class afterwards.
            if (keyData == (Keys.Control | Keys.P))
            {
                btnPrint_Click(this.btnPrint, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private async void btnPrint_Click(object sender, EventArgs e)
        {
            // This guard also covers Ctrl+P, which skips the button: it returns while the grid or
            // the button is busy, or while the button is disabled for lack of print permission.
            if (dgv.Executing | btnPrint.Executing | !btnPrint.Enabled) return;

            // The filters match Search, but paging is off so that the report covers every matching
            // row.
            var search = new BillingCycleChangedInstallationSearch
            {
                BillingCycleId = (int)(cboBillingCycle.SelectedValue ?? -1),
                FromDate = rdtp.FromDate.Date,
                ToDate = rdtp.ToDate.Date,
                FilterType = (InstallationChangeBillingCycleType?)cboInstallationChangeBillingCycleHistoryType.SelectedValue,
                Paging = new Paging { IsPaging = false }
            };

            var listModels = await this.dgv.RunAsync(() =>
                BillingCycleAPI.Instance.ChangedInstallationHistories(search));

            // A null or empty result ends the handler, so no report is built.
            if (listModels?.Any() is true)
            {
                // Here a missing selection becomes 0 rather than -1, so the last argument is
                // false. For example, a selected cycle 5 gives true.
                var billingCycleId = (int)(this.cboBillingCycle.SelectedValue ?? 0);
                var filterBillingCycle = this.cboBillingCycle.Text ?? string.Empty;
                var report = await this.dgv.RunAsync(() =>
                    BillingCycleAPI.Instance.BillingCycleChangedInstallationReport(
                        filterBillingCycle, // The full text of the selected billing cycle
                        listModels,
                        search.FromDate,
                        search.ToDate,
                        billingCycleId != 0)); // is not all, is distinct by BC

                if (report is not null) ReportHelper.Instance.View(report);
            }
        }
    }
}
