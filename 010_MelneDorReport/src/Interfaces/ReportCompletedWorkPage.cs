/*
 * Shows a report page where the user picks a period and a set of filters (branch, station,
 * service, customer class, status action, date rule). It turns those choices into a JSON parameter
 * object, runs a dynamic report query that returns a DataSet, and shows the tables in a Crystal
 * report viewer. The constructor builds the controls and the advanced-filter dialog, binds the
 * periods and wires events. Load then limits the service, status and station searches to the
 * model's stations and picks a default station. The filter controls are shared: the
 * `_advanceFilters` dictionary is passed to the dialog, and `inValid` sets a flag that `Find`
 * reads after the dialog closes.
 */
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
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
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using CustomerClassSearch = MelneDor.Domain.SearchModels.CustomerClassSearch;

namespace MelneDor.Report.Interfaces
{
    public class ReportCompletedWorkPage : ExPage, IPage
    {
        /// <summary>
        /// Filter controls keyed by their Name, so each Name must be unique. The same dictionary is
        /// given to ControlExt.IniAdvanceFilter and to the dialog, so both work on the same control
        /// instances.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Created in InitAdvanceFilter with `inValid` as its validation callback. InitEvent
        /// subscribes to its FormClosed, so InitAdvanceFilter must run before InitEvent.
        /// </summary>
        private CustomAdvanceFilter dig;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;
        /// <summary>
        /// In View, a selected Id of 0 is replaced by the ids of all branches the user is
        /// authorized for in the current company.
        /// </summary>
        private ExSearchListCombo cboBranch = new(){
            Name = "cboBranch", TextAll = Resources.Branch,
            DataSourceFn = p =>
            {
                return ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            },
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };
        /// <summary>
        /// The initial search holds only -1 as the station id until Load replaces it with the
        /// model's stations. A station change replaces it again.
        /// </summary>
        private ExSearchListCombo cboService = new() {
            Name = "cboService", TextAll = Resources.Service,
            ExtDataSourceFn = p =>
            {
                var result = ServiceAPI.Instance.Search(p as ServiceSearch);
                return result.CCToDropDownItemModelList();
            },
            ExtSearchParamFn = () => new ServiceSearch() { StationIds = new() { -1 } }
        };
        private ExSearchListCombo cboCustomerClass = new() {
            Name = "CustomerRequestType", TextAll = Resources.CustomerRequestType,
            ExtDataSourceFn = p => 
            {
                var result = ReportSourceAPILogic.Instance.GetCustomerClass(p as CustomerClassSearch); 
                return result.CCToDropDownItemModelList();
            },
            ExtSearchParamFn = () => new CustomerClassSearch()
        };
        private ExSearchListCombo cboStatusTransition = new() {
            Name = "Status", TextAll = Zentalia.Domain.Resources.Status,
            ExtDataSourceFn = p =>
            {
                // Groups transitions by ActionName and numbers the groups from 1 in order of first
                // appearance. Each group is wrapped as a Service so the shared converter can build
                // the items. For actions A, B, A this gives Id 1 "A" and Id 2 "B". Because these
                // ids are positional, View sends the names, not the ids.
                var actions = StatusTransitionAPI.Instance.Search(p as StatusTransitionSearch);
                var result = actions.GroupBy(g => g.ActionName).Select((x, index) => new Service() { Id = index + 1, Name = x.Key });
                return result.CCToDropDownItemModelList();
            },
            ExtSearchParamFn = () => new StatusTransitionSearch()
        };
        /// <summary>
        /// Filled from the ReportDateRule enum in InitAdvanceFilter. View casts its SelectedValue
        /// to int for the `rule` parameter.
        /// </summary>
        private ComboBox cboReportDateRule = new() { Name = "cboReportDateRule" };
        /// <summary>
        /// The search dialog starts unrestricted. Load swaps it for one limited to the model's
        /// station ids.
        /// </summary>
        private ExSearchCombo cboStation = new()
        {
            Name = nameof(cboStation),
            ExtDataSourceFn = p =>
            {
                return StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList();
            },
            ExtSearchParamFn = () => new StationSearch(),
            CustomSearchForm = () => new StationSearchDialog(null, false, false, false)
        };
        private IContainer components = null;

        /// <summary>
        /// Order matters. InitializeComponent creates the picker and buttons used later.
        /// InitAdvanceFilter creates `dig` before InitEvent subscribes to it. Model must be set
        /// before Bind reads its ReportSetting.
        /// </summary>
        public ReportCompletedWorkPage(UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();

            Model = model;

            Bind();
            InitEvent();
        }

        public UserReportStationListModel Model { get; set; }
        private void Bind()
        {
            var now = DateTime.Now;
            // The report setting's Rang value is cast to the picker's custom date range enum.
            dtpPeroid.CustomDateRang = (Zentalia.Component.CustomDateRang)Model.ReportSource.ReportSetting.Rang;
            // The list holds the standard periods plus one period built from the custom range, all
            // relative to the same `now`. Today is selected at start.
            var peroids = ExReportDatePicker.GetPeroids(now);
            var peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now);
            dtpPeroid.SetMaxDate(now);
            dtpPeroid.Items.AddRange(peroids.ToArray());
            dtpPeroid.Items.Add(peroid);
            dtpPeroid.SetSelectePeroid(DatePeroid.Today);
        }
        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
            Load += ReportCompletedWorkPage_Load;
        }

        /// <summary>
        /// The search lambdas read Model when they run. `stationId` is captured once and is 0 if
        /// StationIds is empty.
        /// </summary>
        private async void ReportCompletedWorkPage_Load(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch() { StationIds = Model.StationIds };
            var stationId = Model.StationIds.FirstOrDefault();
            cboStatusTransition.ExtSearchParamFn = () => new StatusTransitionSearch() { FromStationId = stationId };
            cboStation.CustomSearchForm = () => new StationSearchDialog(new() { ChildrenIds = Model.StationIds }, false, false, false);

            // The default station is the user station in the model with the lowest StationCode. If
            // none matches, Find is called with 0.
            var stationCode = CCShareValue.UserStations.Where(r => Model.StationIds.Contains(r.StationId)).OrderBy(x => x.StationCode).FirstOrDefault();
            var defaultStationId = stationCode?.StationId ?? 0;
            // The lookup runs through btnView.RunAsync, so the View button shows its executing
            // state meanwhile.
            var defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId));
            cboStation.SetValueForReport(defaultStation);
        }

        #region [NotImplement]

        public void AddNew()
        {
        }
        public void Edit()
        {
        }

        public async void Reload()
        {
            // Search only awaits an already-completed delay, so Reload does no work.
            await Search();
        }

        public void Remove()
        {
        }

        #endregion

        #region Action

        public async Task Search()
        {
            await Task.Delay(0);
        }

        public async void View()
        {
            // Stops when validation fails or a previous run on btnView is still executing.
            if (inValid() || btnView.Executing)
                return;

            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            // Id 0 is the "all" item. It is replaced by every service of the model's stations. If
            // that lookup returns null or nothing, the list keeps its 0.
            if (userServiceIds.Any(x => x == 0))
            {
                var serviceSearch = new ServiceSearch()
                {
                    StationIds = Model.StationIds
                };
                var userServices = await btnView.RunAsync(() => ServiceAPI.Instance.Search(serviceSearch));
                if (userServices is not null && userServices.Any())
                    userServiceIds = userServices.Select(s => s.Id).ToList();
            }
            // Anonymous objects make the serializer emit arrays such as [{"service_id":5}].
            var serviceIds = userServiceIds.Select(x => new { service_id = x });
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new();
            if (branchIds.Any(x => x == 0))
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            var userCustomerClass = cboCustomerClass.SelectedItems.Select(x => x.Name).ToList();
            // The "all" item is detected by its display text, built from Resources.All_, and
            // replaced by a single "-".
            if (userCustomerClass.Any(x => x == string.Format(Resources.All_, Resources.CustomerRequestType)))
                userCustomerClass = new List<string>() { "-" };
            var customerClass = userCustomerClass.Select(x => new { customer_class = x });
            var userActions = cboStatusTransition.SelectedItems.Select(x => x.Name).ToList();
            if (userActions.Any(x => x == string.Format(Resources.All_, Zentalia.Domain.Resources.Status)))
                userActions = new List<string>() { "-" };
            var actions = userActions.Select(x => new { action = x.Trim() });
            // from_date is cut to midnight while to_date keeps its time part. station_id is a
            // nested object, not a bare number.
            var param = new {
                from_date = dtpPeroid.SelectedPeroid.FromDate.Date,
                to_date = dtpPeroid.SelectedPeroid.ToDate,
                report_source_id = Model.ReportSource.Id,
                station_id = new { station_id = cboStation.SelectedObject.Id },
                branch_ids = branchIds.Select(x => new { branch_id = x }),
                service_ids = serviceIds,
                customer_class = customerClass,
                actions = actions,
                rule = (int) cboReportDateRule.SelectedValue!
            };
            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);
            DataSet dataSet;
            // With no Script the station report query is used; otherwise the custom script runs
            // with the same JSON.
            if (string.IsNullOrEmpty(Model.ReportSource.Script))
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            else
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(Model.ReportSource.Script, json));

            // A null DataSet ends the run without updating the viewer.
            if (dataSet == null)
            {
                return;
            }
            // `as` yields null when the selection is not that type, for example the "all" item.
            // The header then falls back to the combo's text.
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var service = cboService.SelectedObject.ItemObject as Service;
            var station = cboStation.SelectedObject.ItemObject as Station;
            var from = dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]);
            var to = dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]);

            var reportHeader = new Dictionary<string, object>
            {
                {"D1", from },
                { "D2",  to },
                { "Branch", branch?.Name ?? cboBranch.Text },
                { "Service",  service?.Name ?? cboService.Text },
                { "CustomerClass", cboCustomerClass.Text },
                { "ReportDateRule", cboReportDateRule.Text },
                { "FilterStation", station?.Name ?? cboStation.Text }
            };
            // Tables are passed in DataSet order, as the report file expects them.
            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();
            var report = await btnView.RunAsync(() =>
            {
                var r = ReportHelper.Instance.Load(Model.ReportSource.FileName!, dataTables, reportHeader);
                // The report title comes from the report source's Name.
                r.SummaryInfo.ReportTitle = Model.ReportSource.Name;
                return r;
            });
            if (report != null)
            {
                viewer.View(report);
            }
        }
        public void Find()
        {
            // Ignored while a View run is in progress.
            if (btnView.Executing)
                return;
            // Clears any leftover validation marker before the modal dialog opens.
            btnAdvanceSearch.HideValidation();
            if (dig.ShowDialog() == DialogResult.OK)
            {
                // đã thay đổi trong form advance search
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }
            // FormClosed clears the flag, so it is true here only if the View just run found an
            // advanced filter unselected.
            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }
        #endregion

        private void InitAdvanceFilter()
        {
            // Defaults the branch filter to the current branch before the dictionary is built.
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            cboReportDateRule.SetDataSource<ReportDateRule>("");
            _advanceFilters = new Dictionary<string, Control>()
            {
                { cboBranch.Name, cboBranch},
                { cboStation.Name, cboStation},
                { cboService.Name, cboService},
                { cboCustomerClass.Name, cboCustomerClass},
                { cboStatusTransition.Name, cboStatusTransition},
                { cboReportDateRule.Name, cboReportDateRule}
            };
            // Subscribed before IniAdvanceFilter, so station changes made during setup already
            // retarget the service and status searches.
            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;
            ControlExt.IniAdvanceFilter(_advanceFilters);        
            dig = new CustomAdvanceFilter(_advanceFilters, inValid);
            // Creates handles for controls not yet shown so their selection can be set now. For
            // list combos, the first selected item's Id is copied to SelectedValue.
            foreach (var c in _advanceFilters.Values)
            {
                if (c is ExSearchListCombo exc)
                {
                    if (!c.IsHandleCreated)
                    {
                        c.CreateControl();
                    }
                    if (exc.SelectedItems.Any())
                    {
                        exc.SelectedValue = exc.SelectedItems[0].Id;
                    }
                }
                else if (c is ComboBox cb)
                {
                    if (!c.IsHandleCreated)
                    {
                        cb.CreateControl();
                    }
                }
            }
            // The date rule defaults to RequestDate.
            cboReportDateRule.SelectedValue = ReportDateRule.RequestDate;
        }

        /// <summary>
        /// After a station change, services are searched only for that station, ignoring the user's
        /// station list, and a null value becomes -1. Both dependent combos reset to value 0 with
        /// "all" text, so View expands them again.
        /// </summary>
        private void CboStation_SelectedIndexChanged(object? sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch() { IgnoreUserStation = true, StationIds = new() { (int)(cboStation.SelectedValue ?? -1) } };
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(Resources.All_, Resources.Service);
            // Captured as a value, whereas the service lambda reads cboStation.SelectedValue each
            // time it runs.
            var stationId = (int)(cboStation.SelectedValue ?? -1);
            cboStatusTransition.ExtSearchParamFn = () => new StatusTransitionSearch() { FromStationId = stationId };
            cboStatusTransition.SelectedValue = 0;
            cboStatusTransition.Choose = string.Format(Resources.All_, Zentalia.Domain.Resources.Status);
        }

        private bool _isAdvanceInvalid = false;

        /// <summary>
        /// Returns true when input is invalid. The non-short-circuit `|` calls IsSelected on every
        /// combo, so each one shows its own marker. A period failure returns early without setting
        /// the flag or the button message.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected(TabAlignment.Right))
                return true;
            else if (!cboBranch.IsSelected(TabAlignment.Right) | !cboStation.IsSelected(TabAlignment.Right)
                | !cboService.IsSelected(TabAlignment.Right) | !cboCustomerClass.IsSelected(TabAlignment.Right) | !cboStatusTransition.IsSelected(TabAlignment.Right)
                | !cboReportDateRule.IsSelected(TabAlignment.Right))
            {
                _isAdvanceInvalid = true;
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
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

        /// <summary>
        /// Closing the dialog clears the marker and flag before Find checks them again.
        /// </summary>
        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            btnAdvanceSearch.HideValidation();
            _isAdvanceInvalid = false;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+O runs View and F3 runs Find. Returning true stops the key from being processed
            // further.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is a top panel with the period picker and advanced button on the left and
        /// View on a right-to-left panel on the right. The Crystal viewer fills the rest of the
        /// page.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            dtpPeroid = new ExReportDatePicker();
            btnAdvanceSearch = new ExButtonLoading();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnView = new ExButtonLoading();
            viewer = new ExReportViewer();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // graPanel1
            // 
            graPanel1.BackColor = Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new Size(0, 0);
            graPanel1.GradientWrapMode = WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = ImagePositions.Center;
            graPanel1.ImageSize = new Size(48, 48);
            graPanel1.Location = new Point(0, 0);
            graPanel1.Margin = new Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new Size(1042, 35);
            graPanel1.TabIndex = 11;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(dtpPeroid);
            flowLayoutPanel2.Controls.Add(btnAdvanceSearch);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(897, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new Point(0, 4);
            dtpPeroid.Margin = new Padding(0, 4, 3, 3);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new Size(200, 27);
            dtpPeroid.TabIndex = 3;
            // 
            // btnAdvanceSearch
            // 
            btnAdvanceSearch.DefaultImage = null;
            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new Point(203, 3);
            btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            btnAdvanceSearch.Name = "btnAdvanceSearch";
            btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdvanceSearch.ShortcutText = "F3";
            btnAdvanceSearch.Size = new Size(94, 29);
            btnAdvanceSearch.TabIndex = 19;
            btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(897, 0);
            flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(145, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Location = new Point(51, 4);
            btnView.Margin = new Padding(0, 4, 4, 2);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnView.ShortcutText = "O";
            btnView.Size = new Size(90, 27);
            btnView.TabIndex = 2;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += btnView_Click;
            // 
            // viewer
            // 
            viewer.Dock = DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new Point(0, 35);
            viewer.Name = "viewer";
            viewer.Size = new Size(1042, 637);
            viewer.TabIndex = 12;
            viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // ReportCompletedWorkPage
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1042, 672);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ReportCustomerRemovedPage";
            Text = "ReportSourceServicePage";
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
