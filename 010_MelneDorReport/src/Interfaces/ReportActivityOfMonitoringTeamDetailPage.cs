/*
 * Shows a Windows Forms report page where the user picks a date period and, in an advanced-filter
 * dialog, a branch, a station, services and status names, then fetches a DataSet and shows it in a
 * report viewer. The constructor builds the filter combos and the dialog, fills the period picker
 * from the report setting, then wires the events; the Load handler preselects a station from
 * Model.StationIds. A station change rebuilds the service search and, through
 * SetServiceStatusSearchParam, the status search. View packs the selections into an anonymous
 * object, serializes it to JSON and sends it either to the generic station report or to the
 * report's own script.
 */
using Newtonsoft.Json;
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;

namespace MelneDor.Report.Interfaces
{
    public class ReportActivityOfMonitoringTeamDetailPage : ExPage, IPage
    {
        /// <summary>
        /// Order matters: InitAdvanceFilter creates dig, which InitEvent subscribes to, and Model
        /// must be set before Bind reads its report setting.
        /// </summary>
        public ReportActivityOfMonitoringTeamDetailPage(UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();
            Model = model;

            Bind();
            InitEvent();
        }

        public UserReportStationListModel Model { get; set; }
        /// <summary>
        /// Filter controls keyed by control Name; the same dictionary feeds
        /// ControlExt.IniAdvanceFilter and the CustomAdvanceFilter dialog.
        /// </summary>
        Dictionary<string, Control> _advanceFilters;
        CustomAdvanceFilter dig;

        /// <summary>
        /// Rebuilt by SetServiceStatusSearchParam; cboStatusTransition's parameter function then
        /// returns this same instance.
        /// </summary>
        MelneDor.Domain.SearchModels.StatusTransitionSearch search;

        private System.ComponentModel.IContainer components = null;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;

        ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            TextAll = MelneDor.Domain.Resources.Branch,
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };

        ExSearchCombo cboStation = new ExSearchCombo
        {
            Name = "cboStation",
            ExtDataSourceFn = p => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch(),
            CustomSearchForm = () => new StationSearchDialog(),
        };

        /// <summary>
        /// Starts with station id -1; CboStation_SelectedIndexChanged replaces ExtSearchParamFn so
        /// the list follows the chosen station.
        /// </summary>
        ExSearchListCombo cboService = new ExSearchListCombo
        {
            Name = "cboService",
            TextAll = MelneDor.Domain.Resources.Service,
            ExtDataSourceFn = p => ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch { IgnoreUserStation = true, StationIds = new List<int>{ -1 } }

        };

        /// <summary>
        /// Static, so it is shared by every instance of this page; the initial status parameter
        /// function reads its Id each time it runs, not when it is created.
        /// </summary>
        static Station selectedStation = new Station();
        /// <summary>
        /// Transitions for the chosen services are grouped by ActionName, and each distinct name
        /// gets a sequential id from 1, e.g. names A, B, A give 1=A and 2=B; View therefore sends
        /// the names, not these ids.
        /// </summary>
        ExSearchListCombo cboStatusTransition = new ExSearchListCombo
        {
            Name = "Status",
            TextAll = MelneDor.Domain.Resources.ServiceStatus,
            ExtDataSourceFn = p => MelneDor.Logics.TBaseAPILogic<StatusTransition, int, StatusTransitionAPI>.Instance.StatusTransitionsByMultiService(p as StatusTransitionSearch).GroupBy(g => g.ActionName).Select((x, index) => new Service { Id= index+1, Name = x.Key}).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StatusTransitionSearch { FromStationId = selectedStation.Id }
        };

        private void Bind()
        {
            var now = DateTime.Now;

            // The report setting's range value is cast straight to the picker's CustomDateRang
            // enum.
            dtpPeroid.CustomDateRang = (Zentalia.Component.CustomDateRang)Model.ReportSource.ReportSetting.Rang;

            // The standard periods plus one custom period built from the report's range; future
            // dates are blocked and Today is preselected.
            var p = ExReportDatePicker.GetPeroids(now);

            var d = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now);

            dtpPeroid.SetMaxDate(now);
            dtpPeroid.Items.AddRange(p.ToArray());
            dtpPeroid.Items.Add(d);
            dtpPeroid.SetSelectePeroid(DatePeroid.Today);
        }

        private void InitEvent()
        {
            btnAdvanceSearch.Click += new EventHandler(btnAdvanceSearch_Click);
            dig.FormClosed += new FormClosedEventHandler(dig_FormClosed);
            cboService.SelectedIndexChanged += CboService_SelectedIndexChanged;
        }

        private async void CboService_SelectedIndexChanged(object sender, EventArgs e)
        {
            await SetServiceStatusSearchParam();

        }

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

        public async Task Search()
        {
            await Task.Delay(0);
        }

        /// <summary>
        /// Returns early when validation fails or when an earlier request on btnView is still
        /// running.
        /// </summary>
        public async void View()
        {
            if (inValid() || btnView.Executing)
                return;

            var stationIds = new List<int>();
            var station = cboStation.SelectedObject.ItemObject as Station;
            // A station is added only when its ParentId is not 0; otherwise StationIds is sent as
            // an empty list.
            if(station.ParentId != 0)
            {
                stationIds.Add(station.Id);
            }

            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();

            // Id 0 is the "all" item; it is replaced by every service found for the selected
            // station, and if the search returns none the list keeps the 0.
            if (userServiceIds.Any(x => x == 0))
            {
                var serviceSearch = new ServiceSearch
                {
                    StationIds = new List<int> { (int)(cboStation.SelectedValue ?? -1) }
                };

                var userServices = await btnView.RunAsync(() => ServiceAPI.Instance.Search(serviceSearch));
                if (userServices?.Any() ?? false)
                    userServiceIds = userServices.Select(s => s.Id).ToList();
            }

            var serviceIds = userServiceIds.Select(x => new { ID = x });

            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            // A 0 in the selection expands to every branch the current company is authorized for.
            if (branchIds.Any(x => x == 0))
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            var serviceStatuses = cboStatusTransition.SelectedItems.Select(x => x.Name).ToList();
            // When the "All service status" text is among the selections, the list becomes the
            // single value "-".
            if (serviceStatuses.Any(r => r == string.Format(MelneDor.Domain.Resources.All_, MelneDor.Domain.Resources.ServiceStatus)))
            {
                serviceStatuses.Clear();
                serviceStatuses.Add("-");
            }

            // Each list is wrapped so it serializes as objects, e.g. branch ids 3 and 5 become
            // [{"ID":3},{"ID":5}]; D1 is cut to midnight while D2 keeps the picker's end value
            // unchanged.
            var param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate.Date,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                ReportId = Model.ReportSource.Id,
                StationIds = stationIds.Select(x => new { ID = x }),
                BranchIds = branchIds.Select(x => new { ID = x }),
                ServiceIds = serviceIds,
                ServiceStatuses = serviceStatuses.Select(x => new { Name = x })
            };

            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);

            DataSet dataSet;

            // An empty Script selects the generic station report; otherwise the report's own
            // script runs with the same JSON.
            if (string.IsNullOrEmpty(Model.ReportSource.Script))
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            }
            else
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(Model.ReportSource.Script, json));
            }

            if (dataSet == null)
            {
                return;
            }

            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var service = cboService.SelectedObject.ItemObject as MelneDor.Domain.Models.Service;

            // Header values for the report; when the selected object is not of the expected type,
            // the combo's display text is used.
            var reportHeader = new Dictionary<string, object>
            {
                { "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]) },
                { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]) },
                { "Branch", branch?.Name ?? cboBranch.Text },
                { "Service", service?.Name ?? cboService.Text },
                { "FilterStation", station?.Name ?? cboService.Text },
            };

            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();

            var report = await btnView.RunAsync(() =>
            {
                // Loading goes through btnView.RunAsync like the data fetch, and the title is set
                // from the report source name.
                var r = ReportHelper.Instance.Load(Model.ReportSource.FileName, dataTables, reportHeader);

                r.SummaryInfo.ReportTitle = Model.ReportSource.Name;

                return r;
            });
            if (report != null)
            {
                viewer.View(report);
            }
        }

        /// <summary>
        /// The dialog's FormClosed handler clears _isAdvanceInvalid, so after the dialog the flag
        /// reflects only the validation run by View on OK, and the message is shown again in that
        /// case.
        /// </summary>
        public void Find()
        {
            if (btnView.Executing)
                return;

            Validator.HideValidation(btnAdvanceSearch);

            if (dig.ShowDialog() == DialogResult.OK)
            {
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }

            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
            }
        }

        private void InitAdvanceFilter()
        {
            // Presets the branch filter to ShareAPI.Instance.Branch before the dialog is built.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            _advanceFilters = new Dictionary<string, Control>()
               {
                    { cboBranch.Name, cboBranch },
                    { cboStation.Name, cboStation },
                   { cboService.Name, cboService },
                   { cboStatusTransition.Name, cboStatusTransition}
               };

            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;

            ControlExt.IniAdvanceFilter(_advanceFilters);

            dig = new CustomAdvanceFilter(_advanceFilters, inValid);

            // Forcing handle creation makes each combo load before the dialog first shows; list
            // combos also copy their first selected item's id into SelectedValue.
            foreach (var w in _advanceFilters.Values)
            {
                if (w is ExSearchListCombo)
                {
                    var ct = (w as ExSearchListCombo);
                    //We have to do this for best user experience because dialog NOT load un-touched tower
                    //for the first time after dialog compile auo source!
                    if (!w.IsHandleCreated)
                    {
                        w.CreateControl();
                    }

                    if (ct.SelectedItems.Any())
                    {
                        ct.SelectedValue = ct.SelectedItems[0].Id;
                    }
                }
                else if (w is ComboBox)
                {
                    var ct = (w as ComboBox);
                    //We have to do this for best user experience because dialog NOT load un-touched tower
                    //for the first time after dialog compile auo source!
                    if (!w.IsHandleCreated)
                    {
                        ct.CreateControl();
                    }
                }
            }
        }

        /// <summary>
        /// The service list now searches by the chosen station id, the status search is rebuilt
        /// from the current service selection, and services are then reset to id 0 with the "All"
        /// caption.
        /// </summary>
        private async void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch { IgnoreUserStation = true, StationIds = new List<int> { (int)(cboStation.SelectedValue ?? -1) } };
            await SetServiceStatusSearchParam();
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(MelneDor.Domain.Resources.All_, MelneDor.Domain.Resources.Service);
        }

        bool _isAdvanceInvalid = false;
        /// <summary>
        /// A missing period returns true without setting the flag or showing a message; the four
        /// combo checks use non-short-circuit | so all four are evaluated.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;

            if (!dtpPeroid.IsSelected())
            {
                return true;
            }
            else if (!cboBranch.IsSelected() | !cboStation.IsSelected() | !cboService.IsSelected() | !cboStatusTransition.IsSelected())
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                return true;
            }

            return false;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        /// <summary>
        /// Ctrl+O runs View and F3 runs Find; returning true stops the key from being processed
        /// further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.O | Keys.Control))
            {
                View();
                return true;
            }
            else if (keyData == Keys.F3)
            {
                Find();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private async void ReportPendingWorkPage_Load(object sender, EventArgs e)
        {
            // Limits the station dialog to the children of Model.StationIds.
            cboStation.CustomSearchForm = () => new StationSearchDialog(new StationSearch { ChildrenIds = Model.StationIds }, true);

            // Picks the user's station with the lowest StationCode among Model.StationIds, or 0
            // when none match, and loads it through StationAPI.
            var defaultStationId = CCShareValue.UserStations.Where(r => Model.StationIds.Contains(r.StationId)).OrderBy(x => x.StationCode).FirstOrDefault()?.StationId ?? 0;
            var defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId));

            cboStation.SetValueForReport(defaultStation);
        }

        private async Task SetServiceStatusSearchParam()
        {
            // Expands id 0 to the station's services the same way View does.
            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();

            if (userServiceIds.Any(x => x == 0))
            {
                var serviceSearch = new ServiceSearch { StationIds = new List<int> { (int)(cboStation.SelectedValue ?? -1) } };

                var userServices = await btnView.RunAsync(() => ServiceAPI.Instance.Search(serviceSearch));
                if (userServices?.Any() ?? false)
                    userServiceIds = userServices.Select(s => s.Id).ToList();
            }

            var station = cboStation.SelectedObject.ItemObject as Station;

            // Updates the static selectedStation read by the status combo's initial parameter
            // function.
            selectedStation = station;

            // With no station selected, FromStationId falls back to the first of Model.StationIds,
            // or 0 when that list is empty.
            search = new StatusTransitionSearch { FromStationId = station == null? Model.StationIds.FirstOrDefault():station.Id, ServiceIds = userServiceIds};
            cboStatusTransition.ExtSearchParamFn = () => search;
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
        /// Lays out a top panel with the period picker and advanced-search button on the left and
        /// btnView docked right, with the viewer filling the rest; btnView's Click and the Load
        /// handler are wired here, and btnAdvanceSearch's Click is wired in InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.btnAdvanceSearch = new ExButtonLoading();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Corners.All;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(1042, 35);
            this.graPanel1.TabIndex = 11;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(897, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(0, 4);
            this.dtpPeroid.Margin = new Padding(0, 4, 3, 3);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(200, 27);
            this.dtpPeroid.TabIndex = 3;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new Point(203, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 19;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(897, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(145, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Location = new Point(51, 4);
            this.btnView.Margin = new Padding(0, 4, 4, 2);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new Size(90, 27);
            this.btnView.TabIndex = 2;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(1042, 637);
            this.viewer.TabIndex = 12;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // ReportActivityOfMonitoringTeamDetailPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1042, 672);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ReportPendingWorkPage";
            this.Text = "ReportPendingWorkPage";
            this.Load += new EventHandler(this.ReportPendingWorkPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
