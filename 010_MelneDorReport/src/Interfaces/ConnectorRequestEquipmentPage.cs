/*
 * Lets the user pick a report period and a set of advance filters, runs a report query for that
 * selection and fills a grid of request rows with a check column, then creates or updates a print
 * number for the checked rows. The constructor builds the filter combos and their dialog, fills
 * the period list and then wires the handlers. After that, the Shown handler, a period change, an
 * OK from the filter dialog and Ctrl+O all end in ViewReport. ViewReport rebuilds
 * PrintLogOutfaceModels and the grid, and CreatePrintNo reads those models back through the hidden
 * Tag column. inValid, Find and the dialog's close handler share the _isAdvanceInvalid flag.
 */
using Newtonsoft.Json;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using MelneDor.Report.Properties;
using MelneDor.Report.Reports;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Branch = Zentalia.Domain.Models.Branch;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using Consts = MelneDor.Domain.Helpers.Consts;
using Component = Zentalia.Component;

namespace MelneDor.Report.Interfaces
{
    public partial class ConnectorRequestEquipmentPage : ExPage, IPage
    {
        /// <summary>
        /// Holds the tables from the latest report query; each ViewReport run overwrites it, with
        /// null too when the query returns nothing.
        /// </summary>
        private DataSet dataSet = null;
        /// <summary>
        /// Filter controls keyed by their Name; this same map is handed to
        /// ControlExt.IniAdvanceFilter and to the dialog, so the keys are also the names the dialog
        /// holds.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Created once in InitAdvanceFilter and reused by every Find call; InitEvent subscribes to
        /// its FormClosed, so it must exist before InitEvent runs.
        /// </summary>
        private Zentalia.Component.Interfaces.CustomAdvanceFilter dig;
        /// <summary>
        /// Branch options come from the shared branch search mapped to dropdown items;
        /// InitAdvanceFilter presets the current branch.
        /// </summary>
        private ExSearchCombo cboBranch = new ExSearchCombo
        {
            Name = nameof(cboBranch),
            DataSourceFn = (p) => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch()
        };
        /// <summary>
        /// Its selected id switches the page between filtering by station, service and status (id 0
        /// or no selection) and working on one print log (any other id).
        /// </summary>
        private ExSearchCombo cboPrintNo = new ExSearchCombo
        {
            Name = nameof(cboPrintNo),
            ExtDataSourceFn = (p) => PrintLogAPILogic.Instance.Search(p as PrintLogSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new PrintLogSearch(),
            Choose = Domain.Resources.NoPrintNumber
        };
        /// <summary>
        /// Its search dialog is set in the Shown handler, where it is limited to the model's
        /// stations.
        /// </summary>
        private ExSearchCombo cboStation = new ExSearchCombo
        {
            Name = nameof(cboStation),
            ExtDataSourceFn = (p) => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch()
        };
        /// <summary>
        /// Until a station is chosen the service search uses station id -1;
        /// CboStation_SelectedIndexChanged replaces this factory with the chosen station.
        /// </summary>
        private ExSearchListCombo cboService = new ExSearchListCombo
        {
            Name = nameof(cboService),
            TextAll = Domain.Resources.Service,
            ExtDataSourceFn = (p) => ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch() { IgnoreUserStation = true, StationIds = new List<int>() { -1} }
        };
        /// <summary>
        /// Named "Status" rather than nameof, and cboPrintNo_SelectedIndexChanged looks its label
        /// up by that same string.
        /// </summary>
        private ExSearchListCombo cboStatusTransition = new ExSearchListCombo
        {
            Name = "Status",
            TextAll = Zentalia.Domain.Resources.Status,
            ExtDataSourceFn = (p) =>
            {
                // Groups transitions by ActionName so each action shows once, and numbers the
                // groups by position (first 1, second 2), so the ids carry no meaning and
                // ViewReport sends the item names instead.
                var source = StatusTransitionAPI
                .Instance.Search(p as StatusTransitionSearch)
                .GroupBy(g => g.ActionName)
                .Select((x, index) => new Service
                {
                    Id = index + 1,
                    Name = x.Key,
                }).CCToDropDownItemModelList();
                return source;
            },
            ExtSearchParamFn = () => new StatusTransitionSearch()
        };
        /// <summary>
        /// Set by inValid when a required filter is missing, read by Find to show the message on
        /// the advance search button, cleared when the dialog closes.
        /// </summary>
        private bool _isAdvanceInvalid=false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order matters: InitAdvanceFilter creates dig, which InitEvent subscribes to, and
        /// Bind fills the period list before InitEvent hooks SelectedIndexChanged, so setting the
        /// period here does not start a query.
        /// </summary>
        public ConnectorRequestEquipmentPage(UserReportStationListModel model)
        {
            InitializeComponent();

            InitAdvanceFilter();

            Model = model;
            Bind();
            InitEvent();
        }
        /// <summary>
        /// Supplies the report source id used for every query and the station ids used in the Shown
        /// handler, so it must be set before the page is shown.
        /// </summary>
        public UserReportStationListModel Model { get; set; }
        /// <summary>
        /// Rebuilt from every table row on each ViewReport run.
        /// </summary>
        public List<PrintLogOutfaceModel> PrintLogOutfaceModels { get; set; }
        public List<int> RequestIds { get; set; }
        /// <summary>
        /// Puts an as-of-date entry for today first, then the standard periods, with today as the
        /// latest date that can be picked; of the two SetSelectePeroid calls, the second leaves
        /// Yesterday selected.
        /// </summary>
        public void Bind()
        {
            // init period selector
            var peroid = DateTime.Now;
            dtpPeroid.CustomDateRang = Zentalia.Component.CustomDateRang.AsOfDate;
            var peroids = ExReportDatePicker.GetPeroids(peroid);
            var pToday = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, peroid, false);
            dtpPeroid.SetMaxDate(peroid);
            dtpPeroid.Items.Add(pToday);
            dtpPeroid.Items.AddRange(peroids.ToArray());
            dtpPeroid.SetSelectePeroid(Component.DatePeroid.Today);
            dtpPeroid.SetSelectePeroid(Component.DatePeroid.Yesterday);
        }
        /// <summary>
        /// The designer makes the grid and the mark column read-only; this opens both and then
        /// locks every other column, so only the check box can be edited. Header AutoCheck is off
        /// so its state comes only from code.
        /// </summary>
        private void InitEvent()
        {
            _chkMarkAll.AutoCheck = false;
            dgv.AllowRowNumber = true;
            dgv.ChangeCursor(Cursors.Hand, _colMark);
            _chkMarkAll.Cursor = Cursors.Hand;
            dgv.ReadOnly = false;
            _colMark.ReadOnly = false;

            // format date time
            colCreatedDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTimeCustom], DataGridViewContentAlignment.MiddleCenter);

            // binding event
            btnAdvanceSearch.Click += new EventHandler(btnAdvanceSearch_Click);
            dig.FormClosed += new FormClosedEventHandler(dig_FormClosed);
            _chkMarkAll.Click += new EventHandler(_chkMarkAll_Click);
            dgv.CurrentCellDirtyStateChanged += new EventHandler(dgv_CurrentCellDirtyStateChanged);
            dgv.CellValueChanged += new DataGridViewCellEventHandler(dgv_CellValueChanged);
            // force to search data when change period date
            dtpPeroid.SelectedIndexChanged += new EventHandler(DtpPeroid_SelectedIndexChanged);
            // Runs after the grid is opened for editing, so only _colMark remains editable.
            dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Name != _colMark.Name).ToList().ForEach(x => x.ReadOnly = true);
        }
        
        // force to search data when change period date
        private void DtpPeroid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every period change reruns the full query with the current filters.
            ViewReport();
        }

        public async Task Search()
        {
        }

        public void AddNew()
        {

        }

       
        public void Edit()
        {
        }

       
        public void Reload()
        {
        }
        
        
        public void Remove()
        {

        }
        /// <summary>
        /// Returns true when no period is selected, which stops ViewReport; it checks only the
        /// period, not the advance filters.
        /// </summary>
        private bool InValid()
        {
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }
            return false;
        }
        public void View()
        {
        }
        /// <summary>
        /// Collects the filter values into one JSON parameter, fetches the report source, runs its
        /// script (or the station report when it has none), and then flattens all returned tables
        /// into the grid.
        /// </summary>
        public async void ViewReport()
        {
            if
                (InValid()) return;
            // get parameters
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            // An id of 0 stands for the All item; for example a selection of {0} is replaced by
            // every authorized branch of the current company.
            if (branchIds.Any(x => x == 0))
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            // get data source
            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            // The same All rule for services: 0 expands to every service of the user's stations,
            // with duplicates removed.
            if (userServiceIds.Any(x => x == 0))
                userServiceIds = CCShareValue.UserStations.SelectMany(x => x.UserServices.Select(k => k.ServiceId)).Distinct().ToList();
            // Wraps each id so the JSON holds an array of {ServiceId} objects, which is sent under
            // the StationIds property.
            var serviceIds = userServiceIds.Select(x => new { ServiceId = x });
            int stationId = (int?)cboStation.SelectedValue ?? 0;
            var PrintLogId = (int?)cboPrintNo.SelectedValue ?? 0;
            var actions = cboStatusTransition.SelectedItems.Select(x => x.Name.Trim()).ToList();
            // When the All Status item is chosen, the action list becomes the single entry "-"
            // instead of every action name.
            if (actions.Any(x => x == string.Format(Domain.Resources.All_, Zentalia.Domain.Resources.Status))) actions = new List<string>() { "-" };
            // serialize data
            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate.Date,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                GridLayoutId = Model.ReportSource.Id,
                PrintLogId,
                stationId,
                StationIds = serviceIds,
                Actions = actions.Select(x => new { Action = x }),
                BranchIds = branchIds.Select(x => new { BranchId = x }),
            };
            // FromDate keeps only the date part while ToDate is sent whole; each list is sent as
            // an array of one-field objects.
            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);
            // The report source is fetched again on every run; when none is found the method stops
            // and the grid keeps its old rows.
            var reportSource = await dgv.RunAsync(() => ReportSourceAPILogic.Instance.Find(Model.ReportSource.Id, false));
            if (reportSource == null) return;
            // An empty Script runs the station report; otherwise that script runs with the same
            // JSON.
            if (String.IsNullOrEmpty(reportSource.Script))
                dataSet = await dgv.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            else
                dataSet = await dgv.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json));

            if (dataSet == null)
                return;
            // bind data source to grid
            var dts = dataSet.Tables.OfType<DataTable>().ToList();
            // Every table must carry the RequestId, BranchId, RequestNo, ConsumerId, ConsumerName,
            // LogDate and PrintNumber columns; rows from all tables go into one list.
            PrintLogOutfaceModels = new List<PrintLogOutfaceModel>();
            if (dts.Any())
            {
                foreach (var dt in dts)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        PrintLogOutfaceModels.Add(
                            new PrintLogOutfaceModel()
                            {
                                RequestId = Parse.ToLong(r["RequestId"]?.ToString()),
                                BranchId = Parse.ToInt(r["BranchId"]?.ToString()),
                                RequestNo = r["RequestNo"]?.ToString(),
                                ConsumerCode = r["ConsumerId"]?.ToString(),
                                Consumer = r["ConsumerName"]?.ToString(),
                                LogDate = Parse.ToDateTime(r["LogDate"]?.ToString(), ""),
                                PrintNumber = r["PrintNumber"]?.ToString(),
                            });
                    }
                }
            }
            // Tag carries the whole model into the hidden colTag column for CreatePrintNo. A
            // LogDate equal to MIN_DATE shows as "-". Rows are ordered by RequestNo as text, so
            // "R9" comes before "R10".
            dgv.DataSource = PrintLogOutfaceModels.Select(r => new
            {
                Tag = r,
                RequestId = r.RequestId,
                RequestNo = r.RequestNo,
                ConsumerCode = r.ConsumerCode,
                Consumer = r.Consumer,
                LogDate = r.LogDate == Consts.MIN_DATE ? "-" : r.LogDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTimeCustom]),
                PrintNumber = r.PrintNumber
            }).OrderByDescending(r => r.RequestNo)._ToDataTable(true);
            // With a specific print log selected, every row starts checked and the header shows
            // Checked, so CreatePrintNo covers the whole log unless rows are unchecked.
            if (PrintLogId != 0)
            {
                dgv.Rows.OfType<DataGridViewRow>().ToList().ForEach(r => r.Cells[_colMark.Name].Value = true);
                _chkMarkAll.CheckState = CheckState.Checked;
            }
        }
        
       

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        /// <summary>
        /// Does nothing while the grid is still loading; the report reruns only on OK and only if
        /// the grid is enabled and visible.
        /// </summary>
        public void Find()
        {
            if(dgv.Executing)
                return;
            Zentalia.Component.Helpers.Validator.HideValidations(btnAdvanceSearch);
            if (dig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dgv.Enabled && dgv.Visible)
                {
                    ViewReport();
                }
            }
            // Shows the missing-value message again on the search button after the dialog returns
            // with the flag set.
            if (_isAdvanceInvalid)
            {
                Zentalia.Component.Helpers.Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }

        private void InitAdvanceFilter()
        {

            // branch
            cboBranch.SetValue( ShareAPI.Instance.Branch);
            // The combo names become the keys, so cboStatusTransition is stored under "Status".
            _advanceFilters = new Dictionary<string, Control>
            {
                {cboBranch.Name, cboBranch  },
                {cboPrintNo.Name, cboPrintNo  },
                {cboStation.Name, cboStation },
                {cboService.Name,cboService },
                {cboStatusTransition.Name,cboStatusTransition }
            };
            // Handlers are attached before IniAdvanceFilter and before the dialog is built.
            cboBranch.SelectedIndexChanged += new EventHandler(cboBranch_SelectedIndexChanged);
            cboStation.SelectedIndexChanged += new EventHandler(CboStation_SelectedIndexChanged);
            cboPrintNo.SelectedIndexChanged += new EventHandler(cboPrintNo_SelectedIndexChanged);
            ControlExt.IniAdvanceFilter(_advanceFilters);
            // inValid is handed to the dialog as its validation callback.
            dig = new Zentalia.Component.Interfaces.CustomAdvanceFilter(_advanceFilters,inValid, false);

            // Creates each control's handle so the combos can be used before they are shown; for
            // list combos that already have selected items, the first item's Id is also written to
            // SelectedValue.
            foreach (var c in _advanceFilters.Values)
            {
                if (c is ExSearchListCombo item)
                {
                    if (!c.IsHandleCreated)
                        c.CreateControl();
                    if (item.SelectedItems.Any())
                    {
                        item.SelectedValue = item.SelectedItems[0].Id;
                    }
                }
                else if (c is ComboBox cbo)
                {
                    if (!c.IsHandleCreated)
                        cbo.CreateControl();
                }
            }
        }
        private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0))
            {
                branchIds = CCShareValue.Instance.AuthorizedBranches.Select(x => x.Id).ToList();
            }
        }
        /// <summary>
        /// Scopes the status and service lists to the chosen station: with no station, status
        /// searches use 0 and service searches use -1. The service combo is reset to its All item
        /// (0) with matching text.
        /// </summary>
        private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            var station = cboStation.SelectedObject?.ItemObject as Station;

            cboStatusTransition.ExtSearchParamFn = () => new StatusTransitionSearch()
            {
                FromStationId = station?.Id ?? 0
            };
            cboService.ExtSearchParamFn=()=>new ServiceSearch()
            {
                IgnoreUserStation=true,
                StationIds= new List<int>() { (int?)cboStation.SelectedValue??-1}
            };
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(Domain.Resources.All_,Domain.Resources.Service);
        }
        /// <summary>
        /// Key example: nameof(cboStation) gives "cboStation", which becomes "lblStation". A
        /// nonzero print log hides the station, service and status rows of the dialog and shrinks
        /// it by 144; clearing it restores the rows and adds 144 back. Both branches check the
        /// station label's visibility first, so repeated selections do not resize twice.
        /// </summary>
        private void cboPrintNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            var PrintLogId = (int?)cboPrintNo.SelectedValue ?? 0;
            var stationkey = nameof(cboStation).Replace("cbo","lbl");
            var servicekey = nameof(cboService).Replace("cbo","lbl");
            var statuskey = "Status";
            if (PrintLogId != 0)
            {
                // Walks the dialog's "container" child down to the "flowLayoutPanel4" panel that
                // holds the filter rows.
                foreach (var c in dig.Controls.OfType<Control>().ToList())
                {
                   if (c.Name=="container")
                    {
                        foreach (var container in c.Controls.OfType<Control>().ToList())
                        {
                            if (container.Name=="flowLayoutPanel4")
                            {
                                if (container.Controls.Find(stationkey,true).FirstOrDefault().Visible)
                                {
                                    container.Height -= 144;
                                    dig.Height -= 144;
                                    container.Controls.Find(stationkey, true).FirstOrDefault().Visible = false;
                                    container.Controls.Find(servicekey, true).FirstOrDefault().Visible = false;
                                    container.Controls.Find(statuskey, true).FirstOrDefault().Visible = false;
                                    break;
                                }
                            }
                        }
                        break;
                    }

                }
            }
            else
            {
                dig.Controls.OfType<Control>().ToList().ForEach((r) =>
                {
                    if (r.Name == "container")
                    {
                        r.Controls.OfType<Control>().ToList().ForEach((t) =>
                        {
                            if (t.Name == "flowLayoutPanel4")
                            {
                                if (!t.Controls.Find(stationkey, true).FirstOrDefault().Visible)
                                {
                                    t.Height += 144;
                                    dig.Height += 144;
                                    t.Controls.Find(stationkey, true).FirstOrDefault().Visible = t.Controls.Find(servicekey, true).FirstOrDefault().Visible = t.Controls.Find(statuskey, true).FirstOrDefault().Visible = true;

                                }
                            }
                        });
                    }

                });
            }
            // The combos themselves follow the same rule: they are visible only when no print log
            // is chosen.
            cboStation.Visible = cboService.Visible = cboStatusTransition.Visible = PrintLogId == 0;
        }
        /// <summary>
        /// Returns true when the selection cannot be run. A missing period fails without setting
        /// the flag. A branch is always required; station and service are required only when no
        /// print log is chosen. The non-short-circuit | runs every IsSelected call, so each missing
        /// control gets its own marker.
        /// </summary>
        private bool inValid()
        {
            var PrintLogId = (int?)cboPrintNo.SelectedValue ?? 0;

            this._isAdvanceInvalid = false;
            if (!Zentalia.Component.Helpers.Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }
            else if ((!Zentalia.Component.Helpers.Validator.IsSelected(cboBranch, TabAlignment.Right))
                | (!Zentalia.Component.Helpers.Validator.IsSelected(cboStation, TabAlignment.Right) && PrintLogId == 0)
                | (!Zentalia.Component.Helpers.Validator.IsSelected(cboService, TabAlignment.Right) && PrintLogId == 0))
            {
                this._isAdvanceInvalid = true;
                Zentalia.Component.Helpers.Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }

            return false;

        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Removes the button's marker and resets the flag whenever the dialog closes, however it
        /// was closed.
        /// </summary>
        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Zentalia.Component.Helpers.Validator.HideValidation(btnAdvanceSearch);
            this._isAdvanceInvalid = false;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            ViewReport();
        }
        /// <summary>
        /// Because AutoCheck is off, Checked still holds the state from before the click, and
        /// Checked is true for Indeterminate too. An unchecked header therefore sets every row to
        /// true, while a checked or indeterminate header sets every row to false. Each change then
        /// fires CellValueChanged, which updates the header.
        /// </summary>
        private void _chkMarkAll_Click(object sender, EventArgs e)
        {
            var val = _chkMarkAll.Checked;
            dgv.Rows.OfType<DataGridViewRow>().ToList().ForEach(r => r.Cells[_colMark.Name].Value = !val);
        }
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 means a header cell, which has no check value to count.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            if (e.ColumnIndex == _colMark.Index)
            {
                ChangeHeaderChecked();
            }
        }

        /// <summary>
        /// A check box cell raises CellValueChanged only once its edit is committed; committing as
        /// soon as it is dirty makes each click update the header at once.
        /// </summary>
        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Header state from the row count: 0 checked gives Unchecked, all checked gives Checked,
        /// and 3 of 5 gives Indeterminate. A null cell counts as unchecked, and an empty grid gives
        /// Unchecked.
        /// </summary>
        private void ChangeHeaderChecked()
        {
            var rows = dgv.Rows.OfType<DataGridViewRow>();
            var totalRows = rows.Count();
            var totalCheckedRows = rows.Where(x => (bool?)x.Cells[_colMark.Name].Value ?? false).Count();

            _chkMarkAll.CheckState = totalCheckedRows == 0 ? CheckState.Unchecked : totalCheckedRows == totalRows ? CheckState.Checked : CheckState.Indeterminate;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var param = new Dictionary<string, object>
            {
                {"D1",dtpPeroid.SelectedPeroid.FromDate.Date.ToString( FormatHelper.DateTime[FormatHelper.DateTimeType.DateTimeCustom]) },
                {"D2",dtpPeroid.SelectedPeroid.ToDate.Date.ToString( FormatHelper.DateTime[FormatHelper.DateTimeType.DateTimeCustom]) },
                {"Branch",branch?.Name ?? cboBranch.Text },
                {"Action",cboStatusTransition.Text },
                {"PrintNo",cboPrintNo.Text },
            };
        }
        /// <summary>
        /// Takes the models of the checked rows from their Tag cells; all must share one
        /// PrintNumber (null counts as a value, so rows with "5" and null are refused). The first
        /// row's date, branch and number look up an existing log: a found log opens the dialog in
        /// Update mode, otherwise a new PrintLog opens in Add mode. An OK reruns the report.
        /// </summary>
        private async void CreatePrintNo()
        {
            var models = dgv.Rows.OfType<DataGridViewRow>().Where(r => Parse.ToBoolean(r.Cells[_colMark.Name].Value?.ToString())).Select(r => (PrintLogOutfaceModel)r.Cells[colTag.Name].Value).ToList();
            if (models?.Any() == true)
            {
                var printNos = models.Select(r => r.PrintNumber).Distinct().ToList();
                if (printNos.Count > 1)
                {
                    MsgBox.ShowWarning(Properties.Resources.ValidPrintNo, Text);
                    return;
                }
                var log = models.FirstOrDefault();
                var param = new PrintLog()
                {
                    LogDate = log.LogDate,
                    BranchId = log.BranchId,
                    PrintNumber = Parse.ToInt(log.PrintNumber)
                };
                var printLog = await btnCreatePrintNo.RunAsync(() => PrintLogAPILogic.Instance.Find(param));
                var dig = new CreatePrintNoDialog(printLog ?? new PrintLog(), models, printLog == null ? GeneralProcess.Add : GeneralProcess.Update);
                if (dig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ViewReport();
                }
            }
        }
        private void btnCreatePrintNo_Click(object sender, EventArgs e)
        {
            CreatePrintNo();
        }


        /// <summary>
        /// Scopes status searches to the model's first station and the station search dialog to the
        /// model's stations. The default station is the user station in that list with the lowest
        /// StationCode, or 0 when none match; it is set before the first report runs.
        /// </summary>
        private async void ConnectorRequestEquipmentPage_Shown(object sender, EventArgs e)
        {
            var stationId = Model.StationIds.FirstOrDefault();
            cboStatusTransition.ExtSearchParamFn = () => new StatusTransitionSearch()
            {
                FromStationId = stationId
            };
            cboStation.CustomSearchForm = () => new StationSearchDialog(new StationSearch { ChildrenIds = Model.StationIds}, isSingleSelect: false,false,false);
            var defaultStationId = CCShareValue.UserStations
              .Where(r => Model.StationIds.Contains(r.StationId))
              .OrderBy(x => x.StationCode)
              .FirstOrDefault()?.StationId ?? 0;
            var defaultStation = await dgv.RunAsync(() => StationAPI.Instance.Find(defaultStationId,false));
            cboStation.SetValueForReport(defaultStation);


            ViewReport();
        }

        /// <summary>
        /// Ctrl+O runs the report, Ctrl+M creates a print number and F3 opens the filter dialog;
        /// returning true consumes the key, and any other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.O | Keys.Control:
                    this.ViewReport();
                    return true;
                case Keys.M | Keys.Control:
                    this.CreatePrintNo();
                    return true;
                case Keys.F3:
                    this.Find();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
