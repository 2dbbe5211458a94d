/*
 * Drives a page that lists meter metric readings and lets the user retry or cancel checked rows.
 * Bind sets up filter data sources, then InitEvent attaches handlers, so filter values set during
 * Bind do not trigger searches. Any filter change, search pattern change or quick search resets
 * paging and calls Search, which rebuilds every grid row from MeterMetricAPI with the check box
 * cleared. Checking rows through a click or Space updates the retry and cancel button labels. The
 * buttons and their Ctrl+R and Ctrl+D shortcuts pass the qualifying ids to MeterMetricActionDialog
 * and reload on OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Report;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public partial class MeterMetricReadingPage : ExPage, IPage
    {
        private const string V = "CustomerPage";

        public MeterMetricReadingPage()
        {
            InitializeComponent();
            Bind();
            Text = Resources.MeterMetricReading;
            InitEvent();
        }

        /// <summary>
        /// Fills filter controls before any handler exists; the date range is set to Today here,
        /// replacing the LastCustom value assigned in InitializeComponent.
        /// </summary>
        private void Bind()
        {
            rdtp.Value = ReportDatePicker.DateRanges.Today;
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p)
                .ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch { CompanyId = ShareAPI.Instance.Company.Id };
            cboBranch.TextAll = Resources.Branch;

            cboBillingCycle.DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p)
                .ToDropDownItemModelList();
            // The lambda reads cboBranch.SelectedValue each time the billing cycle list is
            // searched, so cycles follow the current branch; with no branch value the id falls
            // back to 0.
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch
            {
                CompanyId = ShareAPI.Instance.Company.Id,
                BranchId = (int?)cboBranch.SelectedValue ?? 0
            };
            cboBillingCycle.TextAll = Resources.BillingCycle;
            colStatus.ImageList = Conts.MeterMetricReadingStatusImageList;

            //--SETUP COMBO STATUS
            cboStatus.SetDataSource<MetricStatus>(Resources.Status);
        }

        /// <summary>
        /// Wires handlers after Bind and ends with ApplyPermission, which decides whether the retry
        /// and cancel buttons and their shortcuts are usable.
        /// </summary>
        private void InitEvent()
        {
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;

            txtSearch.RegisterKeyArrowDown(dgv);
            rdtp.RegisterEnglishInputWith(txtSearch);
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            rdtp.ValueChanged += params_ValueChanged;
            cboStatus.SelectedIndexChanged += params_ValueChanged;
            _btnExportExcel.Click += _btnExportExcel_Click;

            colReadDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly], DataGridViewContentAlignment.MiddleCenter);
            // Start times are formatted with seconds; colEndDate is passed along in the same call.
            colStartDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTimeWithSecond], DataGridViewContentAlignment.MiddleCenter, colEndDate);

            txtSearch.ClearMenuPatter();
            txtSearch.AddMenuPattern(
                Conts.MeterMetricSearchKey.SearchReading.ToString(),
                Conts.MeterMetricSearchKey.SearchReading,
                Properties.Resources.recent,
                Properties.Resources.RecentReading,
                Conts.MeterMetricReadingSearchShorcutKey[Conts.MeterMetricSearchKey.SearchReading],
                (r, e) =>
                {
                    // Choosing the reading pattern switches typing to the English input language.
                    InputLanguage.CurrentInputLanguage = UI.English;
                    return;
                }
            );

            // Selects the reading pattern up front; ProcessCmdKey shows it again when its shortcut
            // key is pressed.
            txtSearch.ShowMenuPattern(Conts.MeterMetricSearchKey.SearchReading);

            cboBranch.SelectedIndexChanged += CboBranch_SelectedIndexChanged;
            cboBillingCycle.SelectedIndexChanged += CboBillingCycle_SelectedIndexChanged;
            btnMeterMetricRetry.Click += BtnMeterMetricRetry_Click;
            btnCancel.Click += BtnCancel_Click;
            txtSearch.PatternChanged += txtSearch_PatternChanged;
            dgv.CellContentClick += Dgv_CellContentClick;
            dgv.KeyDown += Dgv_KeyDown;
            ApplyPermission();
        }

        /// <summary>
        /// Shared by the date picker and status combo; paging is reset before each filter-driven
        /// search.
        /// </summary>
        private async void params_ValueChanged(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }

        /// <summary>
        /// A pattern change also drops the pagination list model and empties the search text before
        /// searching again.
        /// </summary>
        private async void txtSearch_PatternChanged(object sender, EventArgs e)
        {
            var pattern = (Conts.MeterMetricSearchKey)txtSearch.SelectedPattern;
            pagination.Repaging();
            pagination.ListModel = null;
            txtSearch.Text = string.Empty;
            txtSearch.CancelSearch(false);
            await Search();
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }

        #region ---Interface Method...
        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        public async void Reload()
        {
            await Search();
        }

        public void Remove()
        {
        }
        #endregion

        /// <summary>
        /// Builds a MeterMetricSearch from the filters, fetches through dgv.RunAsync, then replaces
        /// all grid rows. The date range covers whole days: a ToDate of 5 March 14:00 becomes 5
        /// March 23:59:59.999, so readings from the last day are included.
        /// </summary>
        public async Task Search()
        {
            var search = new MeterMetricSearch
            {
                Search = txtSearch.Text,
                FromDate = rdtp.FromDate.Date,
                ToDate = rdtp.ToDate.Date.AddDays(1).AddMilliseconds(-1)
            };
            // Only a MetricStatus value narrows the search; any other selected value leaves
            // Statuses unset.
            if (cboStatus.SelectedValue is MetricStatus metricStatus)
            {
                search.Statuses = new List<MetricStatus> { metricStatus };
            }
            // A selection made only of items with Id 0 adds no branch filter. Branches are
            // filtered by Code, billing cycles by Id.
            if(cboBranch.SelectedItems?.Any(x => !x.Id.Equals(0)) == true)
            {
                search.BranchCodes = cboBranch.SelectedItems
                   .Select(x => (x.ItemObject as Branch).Code)
                   .ToList();
            }
            if (cboBillingCycle.SelectedItems?.Any(x => !x.Id.Equals(0)) == true)
            {
                search.BillingCycleIds = cboBillingCycle.SelectedItems
                   .Select(x => (int)x.Id)
                   .ToList();
            }
            var listModel = await dgv.RunAsync(() => MeterMetricAPI.Instance.LongList<MeterMetricListModel>(search));
            // Rows are cleared only after the fetch returns, and each new row starts unchecked, so
            // earlier checks are lost on every search.
            dgv.Rows.Clear();
            pagination.ListModel = listModel._ToDataTable(true);
            var rowNo = 1;
            
            foreach (var row in listModel)
            {
                var gridRow = dgv.Rows[dgv.Rows.Add()];
                gridRow.Cells[colId.Name].Value = row.Id;
                gridRow.Cells[colChecked_.Name].Value = false;
                gridRow.Cells[colRowNo_.Name].Value = Math.Min(pagination.CurrentPage - 1, 0) * pagination.PageSize + rowNo++;
                gridRow.Cells[colMeterMetricSiteCode.Name].Value = row.SiteCode;
                gridRow.Cells[colCompany.Name].Value = row.Company;
                gridRow.Cells[colInstallation.Name].Value = row.Installation;
                gridRow.Cells[colCustomer.Name].Value = row.CustomerName;
                gridRow.Cells[colMeterSerial.Name].Value = row.MeterSerial;
                gridRow.Cells[colBillingCycle.Name].Value = row.BillingCycle;
                // A billing date equal to Consts.MIN_DATE is shown as "-" instead of a date.
                gridRow.Cells[colBillingCenter.Name].Value = row.BillingDate != Consts.MIN_DATE ? 
                    row.BillingDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly]) : "-";
                gridRow.Cells[colReadDate.Name].Value = row.ReadDate;
                gridRow.Cells[colStartDate.Name].Value = row.StartTime;
                gridRow.Cells[colEndDate.Name].Value = row.EndTime;
                gridRow.Cells[colStatus.Name].Value = row.Status;
                gridRow.Cells[colNote.Name].Value = row.Note;
            }
        }

        /// <summary>
        /// Opens the detail dialog for the first selected row; a missing id becomes 0, and nothing
        /// opens if Find returns null.
        /// </summary>
        public async void View()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            var id = dgv.SelectedRows[0].Cells[colId.Name].Value?.ToString().ToLong() ?? 0;
            var meterMetric = await dgv.RunAsync(() => MeterMetricAPI.Instance.Find(id));
            if (meterMetric != null)
            {
                var dialog = new MeterMetricDialog(meterMetric);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Sets the initial button labels, with no rows checked.
        /// </summary>
        private void BillingRunPage_Load(object sender, EventArgs e)
        {
            ChangeButtonText();
        }

        /// <summary>
        /// Toggles a row's check cell and refreshes the button counts.
        /// </summary>
        private void ChangeRowChecked(DataGridViewRow row)
        {
            if (row == null)
            {
                return;
            }
            // A null cell value gives null after the lifted negation, so the ?? turns it to true;
            // otherwise the stored boolean is flipped.
            row.Cells[colChecked_.Name].Value = !row.Cells[colChecked_.Name].Value?.ToString().ToBoolean() ?? true;

            ChangeButtonText();
        }

        #region >> Inner Vars...
        /// <summary>
        /// Labels show how many checked rows qualify for each action, not how many are checked.
        /// With three checked rows, one of them in IngoreRunMetricStatus and two in
        /// AllowCancelMetricStatus, retry reads "(2)" and cancel reads "(2)". With none qualifying,
        /// retry uses the Resources.All_ format.
        /// </summary>
        private void ChangeButtonText()
        {
            var idsCanRetry = GetSelectedRetries();
            if (idsCanRetry.Count == 0)
            {
                btnMeterMetricRetry.Text = string.Format(Resources.All_, Properties.Resources.MeterMetricRetry);
            }
            else
            {
                btnMeterMetricRetry.Text = string.Format("{0} ({1})", Properties.Resources.MeterMetricRetry, idsCanRetry.Count);
            }

            var idsCanCancel = GetSelectedCancels();
            if (idsCanCancel.Count == 0)
            {
                btnCancel.Text = Resources.Cancel;
            }
            else
            {
                btnCancel.Text = string.Format("{0} ({1})", Resources.Cancel, idsCanCancel.Count);
            }
        }

        /// <summary>
        /// Checked rows whose status is not in IngoreRunMetricStatus; an id cell without a value
        /// yields 0.
        /// </summary>
        private List<long> GetSelectedRetries()
        {
            return dgv.Rows.OfType<DataGridViewRow>()
                 .Where(row => row.Cells[colChecked_.Name].Value?.ToString().ToBoolean() == true)
                 .Where(row => MDMSConsts.IngoreRunMetricStatus.Contains((MetricStatus)row.Cells[colStatus.Name].Value) == false)
                 .Select(row => row.Cells[colId.Name].Value?.ToString().ToLong() ?? 0)
                 .ToList();
        }

        /// <summary>
        /// Checked rows whose status is in AllowCancelMetricStatus; an id cell without a value
        /// yields 0.
        /// </summary>
        private List<long> GetSelectedCancels()
        {
            return dgv.Rows.OfType<DataGridViewRow>()
                .Where(row => row.Cells[colChecked_.Name].Value?.ToString().ToBoolean() == true)
                .Where(row => MDMSConsts.AllowCancelMetricStatus.Contains((MetricStatus)row.Cells[colStatus.Name].Value))
                .Select(row => row.Cells[colId.Name].Value?.ToString().ToLong() ?? 0)
                .ToList();
        }
        #endregion

        #region >> Inner Method...
        private void ApplyPermission()
        {
            btnMeterMetricRetry.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Retry_Meter_Metric);
            btnCancel.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Cancel_Meter_Metric);
        }
        #endregion

        /// <summary>
        /// Changing branch does not search directly; it resets the billing cycle selection to all.
        /// </summary>
        private void CboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboBillingCycle.SelectAll();
        }

        private async void CboBillingCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }

        /// <summary>
        /// Exports the grid as currently shown, using the page title and the user's formal name.
        /// </summary>
        private void _btnExportExcel_Click(object sender, EventArgs e)
        {
            dgv.ToExcelAsync(
                Text,
                ShareAPI.Instance.FormalUserName);
        }

        /// <summary>
        /// There is no empty check here, so with nothing qualifying an empty list is still passed
        /// to the dialog with GeneralProcess.Update.
        /// </summary>
        private void BtnMeterMetricRetry_Click(object sender, EventArgs e)
        {
            var idsCanRetry = GetSelectedRetries();

            var dialog = new MeterMetricActionDialog(idsCanRetry, GeneralProcess.Update);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Reload();
            }
        }

        /// <summary>
        /// Returns early when no checked row has a cancellable status; otherwise opens the dialog
        /// with GeneralProcess.Remove and reloads on OK.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            var ids = GetSelectedCancels();
            if (ids == null || ids.Count == 0)
            {
                return;
            }

            var dialog = new MeterMetricActionDialog(ids, GeneralProcess.Remove);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Reload();
            }
        }

        /// <summary>
        /// Header clicks report index -1 and are ignored; only clicks in the check column toggle a
        /// row.
        /// </summary>
        private void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            var row = dgv.Rows[e.RowIndex];

            if (e.ColumnIndex == colChecked_.Index)
            {
                ChangeRowChecked(row);
            }
        }

        /// <summary>
        /// Space toggles the current row from any column except the check column, which is handled
        /// by Dgv_CellContentClick.
        /// </summary>
        private void Dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgv.CurrentCell == null || dgv.CurrentCell.RowIndex == -1)
            {
                return;
            }
            if(e.KeyData == Keys.Space && dgv.CurrentCell.ColumnIndex != colChecked_.Index)
            {
                var row = dgv.CurrentRow;
                ChangeRowChecked(row);
            }
        }

        /// <summary>
        /// Ctrl+R and Ctrl+D match the R and D shortcut labels on the buttons and fire only when
        /// the button is enabled and visible. The base handler still runs afterwards for every key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if(keyData == (Keys.Control | Keys.R) && btnMeterMetricRetry.Enabled && btnMeterMetricRetry.Visible)
            {
                BtnMeterMetricRetry_Click(btnMeterMetricRetry, EventArgs.Empty);
            }
            else if (keyData == (Keys.Control | Keys.D) && btnCancel.Enabled && btnCancel.Visible)
            {
                BtnCancel_Click(btnCancel, EventArgs.Empty);
            } else if (keyData == Conts.MeterMetricReadingSearchShorcutKey[Conts.MeterMetricSearchKey.SearchReading])
            {
                txtSearch.ShowMenuPattern(Conts.MeterMetricSearchKey.SearchReading);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
