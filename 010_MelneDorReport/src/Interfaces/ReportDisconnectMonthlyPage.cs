/*
 * Shows a monthly disconnect report for a chosen period, branch, station and set of services in a
 * Crystal viewer. The user picks the period on the page and the other filters in an advance-filter
 * dialog, whose validation callback is inValid. View then turns the selections into an anonymous
 * parameter object and serializes it to JSON. It fetches the report source, pulls a DataSet from
 * the station endpoint or the source's own script, and loads that data with header values into the
 * viewer. The flag _isAdvanceInvalid is set by inValid and cleared when the dialog closes, and
 * Find reads it to decide whether to show the validation message again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using Zentalia.Domain.Models;
using Zentalia.Component;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using MelneDor.Logics;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Report.Properties;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;

namespace MelneDor.Report.Interfaces
{
    /// <summary>
    ///     Represents the monthly disconnect report page
    /// </summary>
    public class ReportDisconnectMonthlyPage : ExPage, IPage
    {
        #region [ Private variables ]

        /// <summary>
        /// Filter controls keyed by their Name, passed both to ControlExt.IniAdvanceFilter and to
        /// the dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Built once in InitAdvanceFilter and shown again on every Find.
        /// </summary>
        private CustomAdvanceFilter dig;
        private ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            TextAll = Domain.Resources.Branch,
            DataSourceFn = m => ShareAPI.Instance.Search<Branch>(m).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };

        private ExSearchCombo cboStation = new ExSearchCombo
        {
            Name = "cboStation",
            ExtDataSourceFn = m => StationAPI.Instance.Search(m as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch()
        };

        /// <summary>
        /// Starts with a station id of -1 until a station is picked;
        /// CboStation_SelectedIndexChanged then replaces this search function.
        /// </summary>
        private ExSearchListCombo cboService = new ExSearchListCombo()
        {
            Name = "cboService",
            TextAll = Domain.Resources.Service,
            ExtDataSourceFn = m => ServiceAPI.Instance.Search(m as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch {IgnoreUserStation = true,StationIds = new List<int>() {-1} }
        };

        private bool _isAdvanceInvalid = false;

        #endregion

        /// <summary>
        /// Order matters: InitAdvanceFilter needs the designer controls, and InitEvent subscribes
        /// to dig, which InitAdvanceFilter creates.
        /// </summary>
        public ReportDisconnectMonthlyPage(UserReportStationListModel model)
        {

            InitializeComponent();
            InitAdvanceFilter();
            Model = model;
            Bind();
            InitEvent();
        }

        #region [ Properties ]

        public UserReportStationListModel Model { get; set; }

        #endregion

        #region [ Method ]

        private void Bind()
        {
            // Only the current month-to-date period is offered, and dates after now cannot be
            // picked.
            DateTime now = DateTime.Now;
            dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
            dtpPeroid.Items.Clear();

            List<DateTimePeroid> periods = ExReportDatePicker.GetPeroids(now);
            DateTimePeroid current = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now);
            dtpPeroid.SetMaxDate(now);
            dtpPeroid.Items.Add(current);
            dtpPeroid.SelectedIndex = 0;
        }

        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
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
        #endregion

        #region [ Report method ]

        /// <summary>
        /// Checks only the period; the branch, station and service filters are checked by inValid
        /// when the dialog runs.
        /// </summary>
        private bool InValid()
        {
            if (!Validator.IsSelected(dtpPeroid)) return true;

            return false;
        }

        public async void View()
        {
            // Leaves quietly when no period or station is chosen, or while a previous run is still
            // busy.
            if (InValid() || btnView.Executing || cboStation.SelectedValue == null) return;

            // Id 0 stands for the "all" entry, so any list holding it is replaced by every
            // authorized branch of the current company. For example, {0, 5} becomes the full
            // authorized list. A null selection gives an empty list.
            List<int> branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id)?.ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0))
                branchIds = ((CCShareValue.Instance.AuthorizedBranchesByCurrentCompany)).Select(x => x.Id).ToList();

            // The "all" entry (id 0) expands to the distinct service ids of the user's stations.
            // For example, stations with services {1,2} and {2,3} give {1,2,3}.
            List<int> userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            if (userServiceIds.Any(x => x == 0))
                userServiceIds = CCShareValue.UserStations.SelectMany(x => x.UserServices.Select(k => k.ServiceId)).Distinct().ToList();

            // Each id is wrapped as an object with an Id property, so the JSON carries arrays of
            // {"Id": n}.
            var serviceIds = userServiceIds.Select(x => new { Id = x });
            var stationId = (int)cboStation.SelectedValue;
            // D1 keeps only the date of FromDate, while D2 passes ToDate unchanged, time included.
            var param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate.Date,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                ReportSourceId = Model.ReportSource.Id,
                StationId = stationId,
                ServiceIds = serviceIds,
                BranchIds = branchIds.Select(x => new { Id = x })
            };
            // Get report info
            string json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);
            // The report source is fetched again on each View. An empty Script uses
            // DynamicReportStation, and any other script is run through DynamicReportCustom with
            // the same JSON.
            var reportSource = await btnView.RunAsync(() => ReportSourceAPILogic.Instance.Find(Model.ReportSource.Id));
            if (reportSource == null) return;

            // Get data from api
            var dataSet = string.IsNullOrEmpty(reportSource.Script)
                ? await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json))
                : await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json));

            // A null DataSet from either call stops View and leaves the viewer's current report in
            // place.
            if (dataSet == null) return;

            // The month name comes from D1 in the current culture; for example, a period starting
            // in March gives "March" under an English culture.
            string monthDescription = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(param.D1.Month);
            // If the selected item is not a Branch, the header falls back to the combo's display
            // text.
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var station = cboStation.SelectedObject.ItemObject as Station;


            // Adding parameter
            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();

            // The header formats D1 and D2 as dates only, using the ReportDate format, even though
            // D2 is sent to the query with its time.
            var reportHeader = new Dictionary<string, object>
            {
                {"D1", this.dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ReportDate])},
                {"D2",this.dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ReportDate])},
                {"Branch", branch?.Name ?? this.cboBranch.Text},
                {"Station", station.Name},
                {"StationCode", station.Code},
                {"MonthDescription", monthDescription}
            };

            // Loading the document also goes through btnView.RunAsync, and its title is taken from
            // the report source name.
            var report = await btnView.RunAsync(
                () =>
                {
                    var reportDocument = ReportHelper.Instance.Load(reportSource.FileName, dataTables, reportHeader);
                    reportDocument.SummaryInfo.ReportTitle = reportSource.Name;
                    return reportDocument;
                });

            // When loading returns null, the viewer keeps its previous report.
            if (report != null) this.viewer.View(report);
        }

        /// <summary>
        /// Hides any earlier message first. After OK, View runs only if the View button is both
        /// enabled and visible.
        /// </summary>
        public void Find()
        {
            if (btnView.Executing) return;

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


        /// <summary>
        /// Presets the branch combo and subscribes the station handler before the dialog takes over
        /// the controls. The dialog gets inValid as its validation callback.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            _advanceFilters = new Dictionary<string, Control>
            {
                {cboBranch.Name,cboBranch },
                {cboStation.Name,cboStation},
                {cboService.Name,cboService}
            };

            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;

            ControlExt.IniAdvanceFilter(_advanceFilters);

            dig = new CustomAdvanceFilter(_advanceFilters,inValid,false);

            // Creates handles for controls not yet shown, so that setting SelectedValue takes
            // effect. List combos copy the id of their first selected item into SelectedValue.
            foreach (var ctrl in _advanceFilters.Values)
            {
                var cbo = ctrl as ExSearchListCombo;
                if (cbo != null)
                {
                    if (!ctrl.IsHandleCreated) ctrl.CreateControl();
                    if (cbo.SelectedItems.Any()) cbo.SelectedValue = cbo.SelectedItems[0].Id;
                }
                else
                {
                    var cbo1 = ctrl as ComboBox;
                    if (cbo1 != null && !ctrl.IsHandleCreated) cbo1.CreateControl();
                }
            }
        }

        /// <summary>
        /// Restricts the service search to the chosen station, or to -1 when none is chosen, and
        /// resets the service combo to its "all" entry (0).
        /// </summary>
        private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch { IgnoreUserStation = true ,StationIds = new List<int>() {(int?)cboStation.SelectedValue ?? -1}};
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(Domain.Resources.All_, Domain.Resources.Service);
        }

        /// <summary>
        /// The non-short-circuit | makes all three IsSelected checks run, so each unselected combo
        /// is checked even after an earlier one fails. A missing period returns true without
        /// setting _isAdvanceInvalid.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!Validator.IsSelected(dtpPeroid)) return true;

            if (!Validator.IsSelected(cboBranch) | !Validator.IsSelected(cboStation) |
                !Validator.IsSelected(cboService))
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                return true;
            }

            return false;
        }


        #endregion

        #region [ Events ]

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        #endregion

        #region [ Override event ]
        /// <summary>
        /// Ctrl+O runs View and F3 runs Find, matching the shortcut texts on the two buttons. Both
        /// keys are marked handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.O | Keys.Control))
            {
                View();
                return true;
            }

            if (keyData == Keys.F3)
            {
                Find();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }



        #endregion

        /// <summary>
        /// The station search dialog is limited to Model.StationIds. The default station is the
        /// user's station within that list with the lowest code, or id 0 when none match, and the
        /// result of that lookup is set on the combo.
        /// </summary>
        private async void ReportStationPage_Load(object sender, EventArgs e)
        {
            cboStation.CustomSearchForm =
                () => new StationSearchDialog(new StationSearch() { ChildrenIds = Model.StationIds }, false, false, false);

            int defaultStationId = CCShareValue.UserStations
                .Where(r => this.Model.StationIds.Contains(r.StationId))
                .OrderBy(x => x.StationCode)
                .FirstOrDefault()?.StationId ?? 0;

            var defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId));
            cboStation.SetValueForReport(defaultStation);
        }

        /// <summary>
        /// The designer wires this empty handler, while InitEvent separately subscribes
        /// btnAdvanceSearch_Click, which does the work.
        /// </summary>
        private void btnAdvanceSearch_Click_1(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing, then hands off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the period picker and advance button on the left of a top panel and the View
        /// button on the right, with the viewer filling the rest. Layout stays suspended until
        /// every control is added.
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
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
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
            this.dtpPeroid.AllowTime = false;
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(4, 4);
            this.dtpPeroid.Margin = new Padding(4, 4, 3, 3);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(200, 27);
            this.dtpPeroid.TabIndex = 0;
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
            this.btnAdvanceSearch.Click += new EventHandler(this.btnAdvanceSearch_Click_1);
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
            this.viewer.ApplyExportShortcut = true;
            this.viewer.ApplyPrintShortcut = true;
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(946, 476);
            this.viewer.TabIndex = 12;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // ReportDisconnectMonthlyPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(946, 511);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ReportDisconnectMonthlyPage";
            this.Text = "ReportSourceServicePage";
            this.Load += new EventHandler(this.ReportStationPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
