/*
 * Shows automated meter-reading history in one of two modes picked by the search pattern of
 * txtSearch: a batch list in dgv, or per-meter reading details in dgvAutomateDetail filtered by
 * one meter or billing cycle. Both grids fill the same area, so the pattern handler brings the
 * right one to the front. Filter changes, quick searches and pattern changes all reset paging and
 * call Search. Search branches on the pattern and binds the result table to the grid and to
 * pagination.ListModel. In detail mode, _selectedObject caches the chosen meter or billing cycle
 * between searches; it is cleared whenever the search input or pattern changes.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public partial class AutomateReadingHistoryPage : ExPage, IPage
    {
        /// <summary>
        /// Turns a billing-cycle query into dropdown items. ItemObject keeps the whole list model
        /// so Search can read its BranchId later.
        /// </summary>
        Func<ISearchModel, List<DropDownItemModel>> _searchBillingCycle;
        /// <summary>
        /// Built fresh on each call, so it picks up whatever txtSearch holds at that moment rather
        /// than when Bind ran.
        /// </summary>
        Func<ISearchModel> _billingCycleSearchModel;

        Func<ISearchModel, List<DropDownItemModel>> _searchMeter;
        Func<ISearchModel> _meterSearchModel;

        /// <summary>
        /// The meter or billing cycle that detail searches filter by. Null means the next detail
        /// search must resolve it again by lookup or dialog.
        /// </summary>
        DropDownItemModel _selectedObject;

        /// <summary>
        /// Holds the batch record loaded by the last successful View call.
        /// </summary>
        public AutomatedReading Model { get; set; }
        public AutomateReadingHistoryPage()
        {
            InitializeComponent();
            // Bind runs before InitEvent, so setting rdtp to ThisMonth happens before
            // params_ValueChanged is attached and does not start a search during construction.
            Bind();
            Text = Zentalia.Domain.Resources.AutomateReading;
            InitEvent();
        }

        private void Bind()
        {
            rdtp.Value = ReportDatePicker.DateRanges.ThisMonth;
            colStatus.ImageList = Conts.AutomatedReadingStatusImageList;
            colStatus_1.ImageList = Conts.AutomatedReadingDetailStatusImageList;
            cboStatus.SetDataSource<AutomateReadingStatus>(Resources.Status);
            cboAutomatedDetailStatus.SetDataSource<AutomatedReadingDetailStatus>(Resources.Status);

            // Name joins code and name, e.g. Code "C01" and Name "North" give "C01 North". After a
            // pick, Search writes this into the search box.
            _searchBillingCycle = (ISearchModel p) => Logics.BillingCycleAPI.Instance.List<BillingCycleListModel>(p).Select(x => new DropDownItemModel()
            {
                Id = x.Id,
                DisplayText = x.Branch,
                Code = x.Code,
                Name = x.Code + " " + x.Name,
                ItemObject = x,
            }).ToList();
            _billingCycleSearchModel = () => new BillingCycleSearch()
            {
                IsIgnoreAuthorizedBranch = true,
                Search = txtSearch.Text,
            };
            _searchMeter = p => ShareAPI.Instance.Search<Meter>(p).ToDropDownItemModelList();

            _meterSearchModel = () => new MeterSearch
            {
                Search = txtSearch.Text,
                CompanyId = ShareAPI.Instance.Company.Id
            };
        }

        private void InitEvent()
        {
            // These override the designer's AllowRowNumber = false for both grids.
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = true;
            dgvAutomateDetail.AllowRowNotFound = true;
            dgvAutomateDetail.AllowRowNumber = true;

            txtSearch.RegisterKeyArrowDown(dgv);
            rdtp.RegisterEnglishInputWith(txtSearch);

            txtSearch.QuickSearch += txtSearch_QuickSearch;

            // All three filters share one handler. The detail status combo is hidden in batch mode
            // but still triggers a search if its value changes.
            rdtp.ValueChanged += params_ValueChanged;
            cboStatus.SelectedIndexChanged += params_ValueChanged;
            cboAutomatedDetailStatus.SelectedIndexChanged += params_ValueChanged;

            colDate_1.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime], DataGridViewContentAlignment.MiddleCenter, colDate);
            colBillingCenterDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.Date], DataGridViewContentAlignment.MiddleCenter, colReadDate);

            colTotalRecord.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Digit_0], DataGridViewContentAlignment.MiddleRight);

            // Registers three search patterns; choosing any of them switches the input language to
            // English. Showing Automated_Reading last makes batch mode the starting mode.
            txtSearch.ClearMenuPatter();
            txtSearch.AddMenuPattern(Conts.AutomateReadingSearchKey.Automated_Reading.ToString(), Conts.AutomateReadingSearchKey.Automated_Reading,
                Zentalia.Billing.Properties.Resources.recent, Zentalia.Billing.Properties.Resources.RecentReading, Conts.AutomateReadingSearchShorcutKey[Conts.AutomateReadingSearchKey.Automated_Reading], new EventHandler((s, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                }));
            txtSearch.AddMenuPattern(Conts.AutomateReadingSearchKey.Meter.ToString(), Conts.AutomateReadingSearchKey.Meter,
                Zentalia.Billing.Properties.Resources.img_meter_wh, Domain.Resources.Meter, Conts.AutomateReadingSearchShorcutKey[Conts.AutomateReadingSearchKey.Meter], new EventHandler((s, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                }));
            txtSearch.AddMenuPattern(Conts.AutomateReadingSearchKey.BillingCycle.ToString(), Conts.AutomateReadingSearchKey.BillingCycle,
                Zentalia.Billing.Properties.Resources.document, Domain.Resources.BillingCycle, Conts.AutomateReadingSearchShorcutKey[Conts.AutomateReadingSearchKey.BillingCycle], new EventHandler((s, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                }));
            txtSearch.ShowMenuPattern(Conts.AutomateReadingSearchKey.Automated_Reading);

            // dgv starts in front to match the initial Automated_Reading pattern.
            dgv.BringToFront();
            // Description colours are set per cell by paintRow, so they are reapplied after every
            // sort to follow the reordered rows.
            dgv.Sorted += dgv_Sorted;
            txtSearch.PatternChanged += txtSearch_PatternChanged;
            txtSearch.CanceledSearch += TxtSearch_CanceledSearch;
        }

        private void dgv_Sorted(object sender, EventArgs e)
        {
            paintRow();
        }

        private void TxtSearch_CanceledSearch(object sender, EventArgs e)
        {
            _selectedObject = null;
        }

        private async void params_ValueChanged(object sender, EventArgs e)
        {
            // Paging is reset before the search so a changed filter is not queried on a page from
            // the previous result.
            pagination.Repaging();
            await Search();
        }

        private async void txtSearch_PatternChanged(object sender, EventArgs e)
        {
            // Read after the change, so this holds the newly selected pattern despite the variable
            // name.
            var oldItem = (Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern;

            // Clears the previous mode's list, cached selection and text so none of it leaks into
            // the new mode.
            pagination.Repaging();
            pagination.ListModel = null;
            _selectedObject = null;
            txtSearch.Text = string.Empty;
            txtSearch.CancelSearch(false);

            // Batch mode searches at once. The detail modes wait for the user to enter a meter or
            // billing cycle, and View is disabled because it only works on batch rows.
            if (oldItem == Conts.AutomateReadingSearchKey.Automated_Reading)
            {
                dgv.BringToFront();
                cboStatus.Visible = btnView.Enabled = true;
                cboAutomatedDetailStatus.Visible = false;

                await Search();
            }
            else
            {
                dgvAutomateDetail.BringToFront();

                cboStatus.Visible = btnView.Enabled = false;
                cboAutomatedDetailStatus.Visible = true;
                // ListModel was set to null above, so this empties the detail grid until the next
                // search.
                dgvAutomateDetail.DataSource = pagination.ListModel;
            }
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Forgetting the cached selection makes Search resolve the newly typed text instead of
            // reusing the old meter or cycle.
            _selectedObject = null;
            pagination.Repaging();
            await Search();
        }

        public async void AddNew()
        {
        }

        public async void Edit()
        {
        }

        /// <summary>
        /// Reruns Search for the current mode, keeping the current paging.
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
            switch ((Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern)
            {
                case Conts.AutomateReadingSearchKey.Automated_Reading:

                    // A query already running on this grid makes the call return silently instead
                    // of overlapping it.
                    if (dgv.Executing) return;
                    var search = new AutomateReadingSearch()
                    {
                        Search = txtSearch.Text,
                        FromDate = rdtp.FromDate,
                        ToDate = rdtp.ToDate,
                        Status = (AutomateReadingStatus?)cboStatus.SelectedValue,
                        Paging = pagination.Paging,
                    };
                    // Description reads like "Success 8, Fail 2" for finished batches and "-"
                    // while pending. RecordSuccess and RecordFail feed the hidden columns that
                    // paintRow reads.
                    var query = await dgv.RunAsync(() =>
                        Logics.AutomateReadingAPI.Instance.Search(search)
                        .Select(x => new
                        {
                            x.Id,
                            x.SubmitBy,
                            x.ReadSource,
                            x.Status,
                            x.RecordTotal,
                            x.ProcessDate,
                            Description = x.Status != AutomateReadingStatus.Pending ? $"{Domain.Resources.Success} {x.RecordSuccess}, {Domain.Resources.Fail} {x.RecordFail}" : "-",
                            x.Note,
                            x.RecordSuccess,
                            x.RecordFail,
                            Device = string.IsNullOrEmpty(x.Device) ? "-" : x.Device,
                        })
                        .ToList());

                    // The table is bound before paintRow runs, because paintRow reads values from
                    // the grid's cells.
                    pagination.ListModel = query._ToDataTable(true);
                    dgv.DataSource = pagination.ListModel;
                    paintRow();
                    break;
                default:
                    if (dgvAutomateDetail.Executing) return;
                    // Any pattern other than BillingCycle falls through to the meter search
                    // function and search model.
                    var searchFunc = (Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern == Conts.AutomateReadingSearchKey.BillingCycle ? _searchBillingCycle : _searchMeter;
                    var searchParam = ((Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern == Conts.AutomateReadingSearchKey.BillingCycle ? _billingCycleSearchModel : _meterSearchModel)();

                    // With no cached selection, a non-empty search text is looked up first.
                    // Exactly one match is taken directly. Zero or several matches, or empty text,
                    // open a picker dialog; cancelling it leaves _selectedObject null.
                    if (_selectedObject == null)
                    {
                        var opjs = new List<DropDownItemModel>();
                        if (!string.IsNullOrEmpty(searchParam.Search))
                            opjs = await dgvAutomateDetail.RunAsync(() => searchFunc.Invoke(searchParam));
                        if (opjs?.Count == 1)
                            _selectedObject = opjs.FirstOrDefault();
                        else
                        {
                            using (SelectItemsDialog dialog = new SelectItemsDialog(searchFunc, searchParam))
                            {
                                dialog.Text = $"{Resources.Search} {((Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern == Conts.AutomateReadingSearchKey.BillingCycle ? Resources.BillingCycle : Resources.Meter)}";
                                if (dialog.ShowDialog() == DialogResult.OK)
                                    _selectedObject = dialog.SelectedItems?.FirstOrDefault();
                            }
                        }
                    }
                    // Replaces the typed text with the chosen item's label: the "code name" text
                    // for a billing cycle, the code for a meter.
                    if (_selectedObject != null)
                    {
                        if ((Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern == Conts.AutomateReadingSearchKey.BillingCycle)
                        {
                            txtSearch.Text = _selectedObject.Name ?? "";
                        }
                        else
                        {
                            txtSearch.Text = _selectedObject.Code ?? "";
                        }
                    }

                    // The Id of the active kind is -1 when nothing is selected, and the other kind
                    // stays 0. Example: meter mode with no selection sends MeterId -1,
                    // BillingCycleId 0, BranchId 0. BranchId comes from the billing cycle's list
                    // model, else 0.
                    var search2 = new AutomateReadingDetailSearch()
                    {
                        BranchId = (Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern == Conts.AutomateReadingSearchKey.BillingCycle ? (_selectedObject?.ItemObject as BillingCycleListModel)?.BranchId ?? 0 : 0,
                        BillingCycleId = (Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern == Conts.AutomateReadingSearchKey.BillingCycle ? (int?)_selectedObject?.Id ?? -1 : 0,
                        MeterId = (Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern == Conts.AutomateReadingSearchKey.Meter ? (int?)_selectedObject?.Id ?? -1 : 0,
                        Status = (AutomatedReadingDetailStatus?)cboAutomatedDetailStatus.SelectedValue,
                        DateRange = new Domain.Models.DateRange
                        {
                            From = rdtp.FromDate,
                            To = rdtp.ToDate
                        },
                        Paging = pagination.Paging
                    };
                    // Empty text fields become "-", and a BillingToDate at or before
                    // Consts.MIN_DATE also shows as "-".
                    var query2 = await dgvAutomateDetail.RunAsync(() =>
                        Logics.AutomateReadingAPI.Instance.DetailList(search2)
                        .Select(x => new
                        {
                            x.Id,
                            x.MeterSerial,
                            RegisterCode = string.IsNullOrEmpty(x.RegisterCode) ? "-" : x.RegisterCode,
                            Branch = string.IsNullOrEmpty(x.BranchCode) ? "-" : x.BranchCode,
                            BillingCycle = string.IsNullOrEmpty(x.BillingCycleName) ? "-" : $"{x.BillingCycleCode} {x.BillingCycleName}",
                            BillingToDate = x.BillingToDate <= Consts.MIN_DATE ? "-" : x.BillingToDate.ToShortDateString(),
                            x.FormatedRead,
                            x.ReadDate,
                            x.Status,
                            x.Note,
                            x.SubmitBy,
                            x.SubmitDate,
                            x.ReadSource
                        })
                        .ToList()._ToDataTable(true));

                    pagination.ListModel = query2;
                    dgvAutomateDetail.DataSource = query2;
                    break;
            }
        }

        /// <summary>
        /// Colours Description for finished batches: red when fail count equals total, dark orange
        /// when some failed, black otherwise. Example: totals 10/10 give red, 3/10 orange, 0/10
        /// black; 0 fails out of 0 also gives red. Pending rows keep their default colour, and null
        /// counts are read as 0.
        /// </summary>
        public void paintRow()
        {
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>())
            {
                if ((AutomateReadingStatus)(int)row.Cells[colStatus.Name].Value != AutomateReadingStatus.Pending)
                {
                    int totalFail = (int)(row.Cells[colFailRecord.Name].Value ?? 0);
                    int totalRecord = (int)(row.Cells[colTotalRecord.Name].Value ?? 0);
                    Color c = Color.Black;
                    if (totalFail == totalRecord)
                    {
                        c = Color.Red;
                    }
                    else if (totalFail > 0)
                    {
                        c = Color.DarkOrange;
                    }

                    var cell = row.Cells[colDescription.Name];
                    // Setting SelectionForeColor too keeps the colour visible on the selected row.
                    cell.Style.ForeColor = cell.Style.SelectionForeColor = c;
                }
            }
        }

        public async void View()
        {
            // Only batch rows can be opened. In detail modes this does nothing.
            if ((Conts.AutomateReadingSearchKey)(int)txtSearch.SelectedPattern == Conts.AutomateReadingSearchKey.Automated_Reading)
            {
                if (dgv.SelectedRows.Count == 0) return;
                var id = (int)dgv.SelectedRows[0].Cells[colId_1.Name].Value;
                // The full record is fetched by Id through btnView's RunAsync, then shown in a
                // modal detail dialog. A null result shows nothing.
                Model = await btnView.RunAsync(() =>
                     Logics.AutomateReadingAPI.Instance.Find(id));
                if (Model == null) return;

                AutomateReadingDetailDialog dialog = new AutomateReadingDetailDialog(Model);
                dialog.ShowDialog();
            }
        }

        private void BillingRunPage_Load(object sender, EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+D opens the selected batch, like btnView. The other shortcuts switch the search
            // pattern.
            if (keyData == (Keys.Control | Keys.D))
            {
                View();
            }
            else if (keyData == Conts.AutomateReadingSearchShorcutKey[Conts.AutomateReadingSearchKey.Automated_Reading])
            {
                txtSearch.ShowMenuPattern(Conts.AutomateReadingSearchKey.Automated_Reading);
            }
            else if (keyData == Conts.AutomateReadingSearchShorcutKey[Conts.AutomateReadingSearchKey.Meter])
            {
                txtSearch.ShowMenuPattern(Conts.AutomateReadingSearchKey.Meter);
            }
            else if (keyData == Conts.AutomateReadingSearchShorcutKey[Conts.AutomateReadingSearchKey.BillingCycle])
            {
                txtSearch.ShowMenuPattern(Conts.AutomateReadingSearchKey.BillingCycle);
            }
            // Every key, handled here or not, is still passed to the base, and its result is
            // returned.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }
    }
}
