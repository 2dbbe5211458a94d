/*
 * Builds a report page where the user picks a period, branches, a station and services, then loads
 * a report source and shows the result in the viewer. The query is either the station query or the
 * source's own script, and both get the same JSON parameters. The constructor creates the
 * controls, then the advance filter dialog, then fills the period picker from Model's range, then
 * wires events; each step needs the one before it. View runs from the view button, Ctrl+O, or an
 * OK from the dialog opened by Find (button or F3). The dialog validates with inValid, which sets
 * the flag that Find checks after the dialog returns.
 */
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using MelneDor.Report.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CC = MelneDor;

namespace MelneDor.Report.Interfaces
{
    /// <summary>
    /// Service Report by date
    /// </summary>
    public class ReportRequestStatusPage : ExPage, IPage
    {
        /// <summary>
        /// Filter controls keyed by their Name, handed to the advance filter dialog.
        /// </summary>
        Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Dialog created once in InitAdvanceFilter and reused by every Find, so it must exist
        /// before InitEvent subscribes to its FormClosed.
        /// </summary>
        CustomAdvanceFilter dig;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;
        /// <summary>
        /// Multi-select branch filter; a selected item with Id 0 makes View substitute all
        /// authorized branches.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            TextAll = MelneDor.Domain.Resources.Branch,
            DataSourceFn = p => ShareAPI.Instance.Search<Zentalia.Domain.Models.Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new Zentalia.Domain.Models.BranchSearch(),
            Choose = CC.Report.Properties.Resources.AllBranch
        };
        /// <summary>
        /// Single-select station filter; changing it rebuilds the service search through
        /// CboStation_SelectedIndexChanged.
        /// </summary>
        private ExSearchCombo cboStation = new ExSearchCombo
        {
            Name = "cboStation",
            ExtDataSourceFn = p => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch(),
        };
        /// <summary>
        /// Until a station is chosen, services are searched with station id -1.
        /// </summary>
        private ExSearchListCombo cboService = new ExSearchListCombo
        {
            Name = "cboService",
            TextAll = MelneDor.Domain.Resources.Service,
            ExtDataSourceFn = p => ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch
            {
                IgnoreUserStation = true,
                StationIds = new List<int> { -1 },
            }
        };
        /// <summary>
        /// Set by inValid when a filter combo has no selection; cleared at the start of each
        /// inValid call and by dig_FormClosed.
        /// </summary>
        bool _isAdvanceInvalid = false;
        private IContainer components = null;

        /// <summary>
        /// Init new instance of service report
        /// </summary>
        public ReportRequestStatusPage(UserReportStationListModel model)
        {
            // Controls must exist before InitAdvanceFilter and Bind use them.
            InitializeComponent();
            InitAdvanceFilter();

            // Model must be assigned before Bind, which reads
            // Model.ReportSource.ReportSetting.Rang.
            Model = model;
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Report Setting Model
        /// </summary>
        public UserReportStationListModel Model { get; set; }

        /// <summary>
        /// Bind all values of reports setting
        /// </summary>
        private void Bind()
        {
            DateTime currentDate = DateTime.Now;

            // The stored range is cast to CustomDateRang and decides which periods the picker
            // offers.
            CustomDateRang rang = (Zentalia.Component.CustomDateRang)Model.ReportSource.ReportSetting.Rang;
            dtpPeroid.CustomDateRang = rang;

            // get peroids list
            var items = ExReportDatePicker.GetPeroids(currentDate);

            // get peroid
            var peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, currentDate);

            // set max datetime controle
            dtpPeroid.SetMaxDate(currentDate);

            // add default date
            dtpPeroid.Items.Add(peroid);
            // With range None the picker lists the computed period plus every standard period and
            // selects Today; with a fixed range it holds only that one period, selected at index
            // 0.
            if (rang == CustomDateRang.None)
            {
                dtpPeroid.Items.AddRange(items.ToArray());
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
            else
                dtpPeroid.SelectedIndex = 0;

        }

        /// <summary>
        /// Init all events
        /// </summary>
        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
        }

        /// <summary>
        /// Add data to form
        /// </summary>
        public void AddNew()
        {
        }

        /// <summary>
        /// Edit data to form
        /// </summary>
        public void Edit()
        {
        }

        /// <summary>
        /// Reload data
        /// </summary>
        public async void Reload()
        {
            // Search does no work, so Reload does not rebuild the report.
            await Search();
        }

        /// <summary>
        /// Remove data to form
        /// </summary>
        public void Remove()
        {
        }

        /// <summary>
        /// Search data
        /// </summary>
        public async Task Search()
        {
            // Task.Delay(0) returns an already completed task.
            await Task.Delay(0);
        }

        /// <summary>
        /// validate peroid
        /// </summary>
        /// <returns></returns>
        private bool InValid()
        {
            // Returns true when the period picker reports no selection; branches, station and
            // services are checked elsewhere.
            if (!dtpPeroid.IsSelected(TabAlignment.Right))
                return true;
            return false;
        }

        /// <summary>
        /// View report in station
        /// </summary>
        public async void View()
        {
            // Stops while the period is unselected or an earlier run is still executing, so
            // requests do not overlap.
            if (InValid() || btnView.Executing) return;

            // A null selection gives an empty list; any Id 0 means all, so a selection {0} becomes
            // the ids of every authorized branch.
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0)) branchIds = CCShareValue.Instance.AuthorizedBranches.Select(x => x.Id).ToList();

            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            // Id 0 means all services: the distinct service ids across the user's stations, e.g.
            // stations with services {1,2} and {2,3} give {1,2,3}.
            if (userServiceIds.Any(x => x == 0)) userServiceIds = CCShareValue.UserStations.SelectMany(x => x.UserServices.Select(k => k.ServiceId)).Distinct()
                    .ToList();
            // Each id is wrapped in an object with a serviceId property, so the JSON carries a
            // list of objects rather than bare numbers.
            var serviceIds = userServiceIds.Select(x => new { serviceId = x });
            // The station must resolve to an int; otherwise a message is shown on the advance
            // search button and no report is run.
            if (!(cboStation.SelectedValue is int stationId))
            {
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return;
            }
            // From is cut to the start of its day, while To keeps whatever time the picker
            // returned.
            var param = new
            {
                From = dtpPeroid.SelectedPeroid.FromDate.Date,
                To = dtpPeroid.SelectedPeroid.ToDate,
                UserReportStationId = Model.ReportSource.Id,
                CurrentStationId = stationId,
                ServiceIds = serviceIds,
                BranchIds = branchIds.Select(x => new { branchId = x })
            };

            // The JSON is built once and sent to whichever query runs.
            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);

            //Get Report Source
            var reportSource = await btnView.RunAsync(() => ReportSourceAPILogic.Instance.Find(Model.ReportSource.Id));
            // The source is fetched again by id, and a null result ends View; an empty Script
            // selects the station query, otherwise the source's script runs with the same JSON.
            if (reportSource == null) return;

            //Get DataSet
            var dataSet = string.IsNullOrEmpty(reportSource.Script) ? await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json)) :
                                                                      await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json));

            if (dataSet == null) return;

            // Parameters
            var branch = cboBranch.SelectedObject.ItemObject as Zentalia.Domain.Models.Branch;
            // When the branch combo's selected object is not a single Branch, the header falls
            // back to the combo's text.
            var station = cboStation.SelectedObject.ItemObject as Station;
            // Header values go to the report loader; D1 and D2 are the period bounds in the
            // application's date format.
            var reportHeader = new Dictionary<string, object>
            {
                {"D1", this.dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date])},
                {"D2", this.dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date])},
                {"Branch", branch?.Name ?? cboBranch.Text },
                {"Station", station.Name },
            };

            //Sent report
            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();
            // The report file is loaded with all result tables and the header, titled with the
            // source name; a null result leaves the viewer unchanged.
            var report = await btnView.RunAsync(() =>
            {
                var rp = ReportHelper.Instance.Load(reportSource.FileName, dataTables, reportHeader);
                rp.SummaryInfo.ReportTitle = reportSource.Name;
                return rp;
            });
            if (report != null)
                viewer.View(report);
        }

        /// <summary>
        /// Find data
        /// </summary>
        public void Find()
        {
            // Ignored while a view is running; old validation is cleared before the dialog opens.
            if (btnView.Executing) return;
            btnAdvanceSearch.HideValidation();

            // An OK runs View only while the view button is both enabled and visible.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                if (btnView.Enabled && btnView.Visible)
                    View();
            }

            //Checking values validations
            if (_isAdvanceInvalid)
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
        }

        /// <summary>
        /// Init advance filter form
        /// </summary>
        private void InitAdvanceFilter()
        {
            // The user's current branch is preselected before the filter dictionary is built.
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name, cboBranch },
                { cboStation.Name, cboStation },
                { cboService.Name, cboService }
            };
            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;
            _advanceFilters.IniAdvanceFilter();

            //init dialog
            dig = new CustomAdvanceFilter(_advanceFilters, inValid);

            //Create handle and set select default value and cbobox
            foreach (Control c in _advanceFilters.Values)
            {
                // Handles are created so selections can be set now; a list combo with preselected
                // items gets its first item's Id as SelectedValue.
                if (c is ExSearchListCombo searchListCombo)
                {
                    if (!c.IsHandleCreated)
                        c.CreateControl();

                    if (searchListCombo.SelectedItems.Any())
                        searchListCombo.SelectedValue = searchListCombo.SelectedItems[0].Id;
                }
                else if (c is ComboBox combobox)
                {
                    if (!c.IsHandleCreated)
                        combobox.CreateControl();
                }
            }
        }
        private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lambda reads the station when a service search runs, and uses -1 when no station
            // is selected.
            cboService.ExtSearchParamFn = () => new ServiceSearch
            {
                IgnoreUserStation = true,
                StationIds = new List<int> { (int?)cboStation.SelectedValue ?? -1 },
            };

            // Resets services to 0 (all) with an all prompt, so services picked for the previous
            // station are not kept.
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(Domain.Resources.All_, Domain.Resources.Service);
        }

        /// <summary>
        /// Validate all values of advance filter
        /// </summary>
        /// <returns></returns>
        private bool inValid()
        {
            // A period failure returns true without setting the flag or showing the combo message.
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected(TabAlignment.Right))
                return true;
            // The non-short-circuit | runs IsSelected on all three combos even when the first one
            // fails.
            if (!cboBranch.IsSelected(TabAlignment.Right) |
               !cboStation.IsSelected(TabAlignment.Right) |
               !cboService.IsSelected(TabAlignment.Right))
            {
                _isAdvanceInvalid = true;
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }
            return false;
        }

        #region Events

        /// <summary>
        /// Click event of buttuon view
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// Click event of button advance seach
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Closed event from dialog
        /// </summary>
        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the dialog by any path clears the message and the flag.
            btnAdvanceSearch.HideValidation();
            _isAdvanceInvalid = false;
        }
        #endregion

        #region Override

        /// <summary>
        /// Process cmd key
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+O views and F3 finds, matching the buttons' shortcut texts; other keys go to
            // the base handler.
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
        #endregion

        private async void ReportStationPage_Load(object sender, EventArgs e)
        {
            // The station search dialog is limited to the children of Model.StationIds.
            cboStation.CustomSearchForm = () => new StationSearchDialog(new StationSearch { ChildrenIds = Model.StationIds }, false, false, false);
            // The default is the user's station within Model.StationIds that has the lowest
            // StationCode; with none it is 0, and that id is still looked up.
            int defaultStationId = CCShareValue.UserStations.Where(r => Model.StationIds.Contains(r.StationId)).OrderBy(x => x.StationCode).FirstOrDefault()?.StationId ?? 0;

            Station defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId));
            cboStation.SetValueForReport(defaultStation);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components before the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks a top bar holding the period picker and advance search on the left and the view
        /// button on the right; the viewer fills the rest. The viewer is added before the bar, so
        /// the bar docks first and the viewer takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.btnAdvanceSearch = new ExButtonLoading();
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
            this.graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.MiddleCenter;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(946, 35);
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
            this.flowLayoutPanel2.Size = new Size(801, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(4, 4);
            this.dtpPeroid.Margin = new Padding(4, 4, 3, 3);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(200, 27);
            this.dtpPeroid.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(801, 0);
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
            this.btnView.TabIndex = 0;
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
            this.viewer.Size = new Size(946, 476);
            this.viewer.TabIndex = 12;
            this.viewer.Viewer = ExReportViewer.ViewerType.Default;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new Point(207, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 4;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // ReportRequestStatusPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(946, 511);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ReportStationPage";
            this.Text = "ReportSourceServicePage";
            this.Load += new EventHandler(this.ReportStationPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
