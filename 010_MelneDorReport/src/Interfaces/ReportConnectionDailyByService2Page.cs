/*
 * Builds a WinForms report page that gathers a date period and branch, station, service and status
 * filters. It sends them as JSON to a dynamic report call and shows the returned tables in a
 * Crystal viewer. The constructor first creates the designer controls, then the advance-filter
 * dialog that holds the combos, then fills the periods and hooks the events. The Load handler
 * limits service and station lookups to Model.StationIds and preselects a default station. View
 * validates the filters, turns any "all" choice into a concrete list or "-", picks the script or
 * station call, and loads the report file with header values.
 */
using Zentalia.Base.Helpers;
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
using CustomerClassSearch = MelneDor.Domain.SearchModels.CustomerClassSearch;

namespace MelneDor.Report.Interfaces
{
    public class ReportConnectionDailyByService2Page : ExPage, IPage
    {
        /// <summary>
        /// Maps each combo's Name to its control; the same dictionary feeds
        /// ControlExt.IniAdvanceFilter and the CustomAdvanceFilter dialog, so only the combos
        /// listed here appear in the dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// The branch selection starts from ShareAPI.Instance.Branch, set in InitAdvanceFilter.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = nameof(cboBranch),
            TextAll = MelneDor.Domain.Resources.Branch,
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };

        /// <summary>
        /// The initial search asks for StationIds {-1}; Load replaces it with Model.StationIds, and
        /// every station change replaces it again with the chosen station.
        /// </summary>
        private ExSearchListCombo cboService = new ExSearchListCombo
        {
            Name = nameof(cboService),
            TextAll = MelneDor.Domain.Resources.Service,
            ExtDataSourceFn = p => ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch
            {
                StationIds = new List<int> { -1 }
            }
        };

        private ExSearchListCombo cboCustomerClass = new ExSearchListCombo
        {
            Name = "CustomerRequestType",
            TextAll = MelneDor.Domain.Resources.CustomerRequestType,
            ExtDataSourceFn = p => ReportSourceAPILogic.Instance.GetCustomerClass(p as CustomerClassSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new CustomerClassSearch()
        };

        /// <summary>
        /// Choices come from grouping transitions by ActionName, with each group given a sequential
        /// Id from 1 (three distinct actions become ids 1, 2, 3); View sends the names, not these
        /// ids.
        /// </summary>
        private ExSearchListCombo cboStatusTransition = new ExSearchListCombo
        {
            Name = "Status",
            TextAll = Zentalia.Domain.Resources.Status,
            ExtDataSourceFn = p => StatusTransitionAPI.Instance.Search(p as StatusTransitionSearch).
                                            GroupBy(g => g.ActionName).
                                            Select((x, index) => new Service
                                            {
                                                Id = index + 1,
                                                Name = x.Key
                                            }).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StatusTransitionSearch()
        };

        /// <summary>
        /// The dialog factory here passes no search; Load swaps it for one limited to children of
        /// Model.StationIds.
        /// </summary>
        private ExSearchCombo cboStation = new ExSearchCombo
        {
            Name = nameof(cboStation),
            ExtDataSourceFn = p => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch(),
            CustomSearchForm = () => { return new StationSearchDialog(null, false, false, false); }
        };

        /// <summary>
        /// Set by inValid when a filter combo fails, so Find can show the marker on the advanced
        /// button after the dialog closes; dig_FormClosed clears it.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        private CustomAdvanceFilter dig;
        private System.ComponentModel.IContainer components = null;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;

        /// <summary>
        /// InitEvent subscribes to dig, which InitAdvanceFilter creates, so that call must come
        /// first; Bind and InitEvent rely on controls built by InitializeComponent.
        /// </summary>
        public ReportConnectionDailyByService2Page(UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();
            Model = model;
            Bind();
            InitEvent();
        }

        public UserReportStationListModel Model { get; set; }

        /// <summary>
        /// Fills the period picker with the standard periods for today plus the default "as of
        /// date" period, and sets the picker's max date to now.
        /// </summary>
        private void Bind()
        {
            var now = DateTime.Now;
            dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
            dtpPeroid.Items.Clear();
            var peroids = ExReportDatePicker.GetPeroids(now);
            var defPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now, false);
            dtpPeroid.SetMaxDate(now);
            dtpPeroid.Items.AddRange(peroids.Cast<object>().ToArray());
            // If the default period is not already one of the listed periods, it is inserted first
            // so that selecting it finds an item.
            if (!dtpPeroid.Items.Contains(defPeroid))
                dtpPeroid.Items.Insert(0, defPeroid);
            dtpPeroid.SelectedItem = defPeroid;
        }

        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
            Load += ReportConnectionDailyByService2Page_Load;
        }
        /// <summary>
        /// Runs after the constructor has set Model, so each lookup below can read
        /// Model.StationIds.
        /// </summary>
        private async void ReportConnectionDailyByService2Page_Load(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch { StationIds = Model.StationIds };

            var stationId = Model.StationIds.FirstOrDefault();

            cboStatusTransition.ExtSearchParamFn = () => new StatusTransitionSearch
            {
                FromStationId = ReportHelper.ConnectorId
            };

            cboStation.CustomSearchForm = () => { return new StationSearchDialog(new StationSearch { ChildrenIds = Model.StationIds }, false, false, false); };

            // The default is the user's station with the lowest StationCode among those in
            // Model.StationIds, or 0 when none match.
            var defaultStationId = CCShareValue.UserStations.Where(r => Model.StationIds.Contains(r.StationId)).OrderBy(x => x.StationCode)?.FirstOrDefault()?.StationId ?? 0;
            var defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId, false));
            cboStation.SetValueForReport(defaultStation);
        }
        #region Authorize
        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        /// <summary>
        /// Search finishes without fetching anything, so Reload does not redraw the report; only
        /// View produces one.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        public void Remove()
        {
        }
        #endregion Authorize

        public async Task Search()
        {
            await Task.Delay(0);
        }

        /// <summary>
        /// Returns early on failed validation or while a btnView operation is running, which keeps
        /// the button and the Ctrl+O shortcut from starting overlapping runs.
        /// </summary>
        public async void View()
        {
            if (inValid() || btnView.Executing)
                return;

            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            // Id 0 is the "all" entry; it is replaced by the ids of every service found for
            // Model.StationIds, and if that search returns null or nothing the list keeps the 0.
            if (userServiceIds.Any(x => x == 0))
            {
                var serviceSearch = new ServiceSearch
                {
                    StationIds = Model.StationIds
                };

                var userServices = await btnView.RunAsync(() => ServiceAPI.Instance.Search(serviceSearch));
                if (userServices?.Any() == true)
                    userServiceIds = userServices.Select(s => s.Id).ToList();
            }
            var serviceIds = userServiceIds.Select(x => new { Id = x });

            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            // The same expansion for branches: an id of 0 becomes every branch authorized for the
            // current company; null SelectedItems yields an empty list.
            if (branchIds.Any(x => x == 0)) branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            var userCustomerClass = cboCustomerClass.SelectedItems.Select(x => x.Name).ToList();
            if (userCustomerClass.Any(x => x == string.Format(MelneDor.Domain.Resources.All_, MelneDor.Domain.Resources.CustomerRequestType))) userCustomerClass = new List<string> { "-" };
            var customerClass = userCustomerClass.Select(x => new { Name = x });

            var userActions = cboStatusTransition.SelectedItems.Select(x => x.Name).ToList();
            // "All" is recognised by matching the formatted All_ text and is then sent as a single
            // "-" entry; other names are trimmed.
            if (userActions.Any(x => x == string.Format(MelneDor.Domain.Resources.All_, Zentalia.Domain.Resources.Status))) userActions = new List<string> { "-" };
            var actions = userActions.Select(x => new { Name = x.Trim() });

            var peroid = dtpPeroid.SelectedPeroid.FromDate;
            // The anonymous object's shape sets the JSON: StationId becomes a nested {Id}, the
            // lists become arrays of {Id} or {Name}, FromDate is cut to midnight and ToDate is
            // sent as picked.
            var param = new
            {
                FromDate = peroid.Date,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                ReportSourceId = Model.ReportSource.Id,
                StationId = new { Id = cboStation.SelectedObject.Id },
                BranchIds = branchIds.Select(x => new { Id = x }),
                ServiceIds = serviceIds,
                Actions = actions
            };

            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);
            // An empty Script selects the station report call; otherwise the script is passed with
            // the same JSON.
            var dataSet = string.IsNullOrEmpty(Model.ReportSource.Script)
                        ? await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json))
                        : await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(Model.ReportSource.Script, json));

            // A null result ends View without touching the viewer, so the earlier report stays on
            // screen.
            if (dataSet is null)
                return;
            // CreateReport
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var service = cboService.SelectedObject.ItemObject as Service;
            var station = cboStation.SelectedObject.ItemObject as Station;

            // Each name falls back to the combo's displayed text when the selected item object is
            // not the expected entity type, such as the "all" entry.
            var reportHeader = new Dictionary<string, object>
            {
                {"D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly]) },
                {"D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly]) },
                { "Branch", branch?.Name ?? cboBranch.Text },
                { "Service", service?.Name ?? cboService.Text },
                { "FilterStation", station?.Name ?? cboStation.Text },
            };

            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();

            // Loading runs through btnView.RunAsync like the data calls, and the title comes from
            // ReportSource.Name.
            var report = await btnView.RunAsync(() =>
            {
                var reportDocument = ReportHelper.Instance.Load(Model.ReportSource.FileName, dataTables, reportHeader);
                reportDocument.SummaryInfo.ReportTitle = Model.ReportSource.Name;
                return reportDocument;
            });

            if (report != null)
            {
                viewer.View(report);
            }
        }

        /// <summary>
        /// When the dialog returns OK and btnView is enabled and visible, View runs at once.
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
            // FormClosed clears the flag before ShowDialog returns, so it is true here only if
            // View's synchronous validation failed.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }
        /// <summary>
        /// Sets the default branch, registers the combos with the dialog and creates any missing
        /// handles, so selected values can be assigned before the controls are shown.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>
            {
                {cboBranch.Name,cboBranch },
                { cboStation.Name, cboStation },
                {cboService.Name,cboService },
                { cboStatusTransition.Name, cboStatusTransition },
            };

            // Subscribed before the dialog is built, so any station change, including the default
            // set on Load, resets the service filter.
            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;

            ControlExt.IniAdvanceFilter(_advanceFilters);

            dig = new CustomAdvanceFilter(_advanceFilters, inValid, false);
            foreach (var cbo in _advanceFilters.Values)
            {
                if (cbo is ExSearchListCombo cboSearchList)
                {
                    if (!cbo.IsHandleCreated)
                    {
                        cbo.CreateControl();
                    }

                    if (cboSearchList.SelectedItems.Any())
                    {
                        // A list combo's first selected item is copied into SelectedValue so the
                        // two agree from the start.
                        cboSearchList.SelectedValue = cboSearchList.SelectedItems[0].Id;
                    }
                }
                else if (cbo is ComboBox cboData)
                {
                    if (!cbo.IsHandleCreated)
                    {
                        cboData.CreateControl();
                    }
                }
            }

        }

        /// <summary>
        /// Limits services to the chosen station (-1 when none), ignoring the user-station
        /// restriction, and resets the service choice to 0, the "all" entry, with its label.
        /// </summary>
        private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch { IgnoreUserStation = true, StationIds = new List<int> { (int)(cboStation.SelectedValue ?? -1) } };
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(MelneDor.Domain.Resources.All_, MelneDor.Domain.Resources.Service);
        }

        /// <summary>
        /// Returns true when invalid; the flag is cleared first so an earlier failure does not
        /// linger.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;

            // A missing period returns at once without marking the advanced button.
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }

            // The single | evaluates all four checks, so each failing combo gets its own marker
            // instead of stopping at the first.
            if (!Validator.IsSelected(cboBranch, TabAlignment.Right)
                | !Validator.IsSelected(cboStation, TabAlignment.Right)
                | !Validator.IsSelected(cboService, TabAlignment.Right)
                | !Validator.IsSelected(cboStatusTransition, TabAlignment.Right)
                )
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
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
        /// Hides the marker and clears the flag whenever the dialog closes, whatever the result.
        /// </summary>
        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        /// <summary>
        /// Ctrl+O runs View and F3 runs Find, matching the buttons' ShortcutText; returning true
        /// stops the key from reaching the base handler.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// A top panel holds the period picker and the advanced button on the left and the view
        /// button flowing right to left; the viewer fills the area below.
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
            graPanel1.Corners = Corners.All;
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
            graPanel1.ImagePosition = ImagePositions.BottomRight;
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
            // ReportConnectionDailyByService2Page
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
        #endregion
    }
}
