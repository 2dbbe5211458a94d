/*
 * Shows a yearly disconnect report for a chosen period, branches, station and services in a
 * Windows Forms page. The constructor builds the controls, fills the period picker, and sets up
 * the advance-filter dialog around four filter controls. View validates the period, turns the
 * selections into JSON, and loads the data through either the report source's own script or the
 * generic station report. It then builds a header dictionary and hands the loaded document to the
 * viewer. Find and the F3 and Ctrl+O keys open the dialog or run View, and btnView's Executing
 * flag keeps runs from overlapping.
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
using MelneDor.Report.Models;
using MelneDor.Report.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;

namespace MelneDor.Report.Interfaces
{
    public class ReportDisconnectYearlyPage : ExPage, IPage
    {
        private Dictionary<string, Control> _advanceFilters;
        private CustomAdvanceFilter dig;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;
        private ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = nameof(cboBranch),
            TextAll = Domain.Resources.Branch,
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch,
        };
        /// <summary>
        /// Its search parameters start with StationIds -1, the same id
        /// CboStation_SelectedIndexChanged uses when no station is selected, so services stay
        /// filtered to "no station" until one is picked.
        /// </summary>
        private ExSearchCombo cboStation = new ExSearchCombo()
        {
            Name = nameof(cboStation),
            ExtDataSourceFn = p => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch(),
        };
        private ExSearchListCombo cboService = new ExSearchListCombo()
        {
            Name = nameof(cboService),
            TextAll = Domain.Resources.Service,
            ExtDataSourceFn = p => ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch()
            {
                IgnoreUserStation = true,
                StationIds = new List<int>() { -1 }
            },
        };
        private bool _isAdvanceInvalid = false;
        private IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent creates dtpPeroid and the buttons that the
        /// dialog's inValid callback and Bind use. InitAdvanceFilter creates dig, which InitEvent
        /// then subscribes to. Field initializers such as cboReportYearlyFilter run before this
        /// body even though they are declared below it.
        /// </summary>
        public ReportDisconnectYearlyPage(UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();
            Model = model;
            Bind();
            InitEvent();
        }

        public UserReportStationListModel Model { get; set; }

        private ComboBox cboReportYearlyFilter = new ComboBox()
        {
            Name = nameof(cboReportYearlyFilter),
            DropDownStyle = ComboBoxStyle.DropDownList
        };

        /// <summary>
        /// Fills the period picker in a fixed order: the custom range first, then Today, This
        /// Month, Last Month and This Fiscal Year, all computed from the same moment. It caps
        /// selectable dates at now and preselects This Month.
        /// </summary>
        private void Bind()
        {
            var dt = DateTime.Now;
            dtpPeroid.CustomDateRang = CustomDateRang.None;
            var peroids = new List<DateTimePeroid>
            {
                ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, dt),
                ExReportDatePicker.GetPeriod(DatePeroid.Today, dt),
                ExReportDatePicker.GetPeriod(DatePeroid.ThisMonth, dt),
                ExReportDatePicker.GetPeriod(DatePeroid.LastMonth, dt),
                ExReportDatePicker.GetPeriod(DatePeroid.ThisFiscalYear, dt)
            };

            dtpPeroid.SetMaxDate(dt);
            dtpPeroid.Items.AddRange(peroids.ToArray());
            dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
        }

        private void InitEvent()
        {
            btnAdvanceSearch.Click += (sender, e) => Find();
            dig.FormClosed += Dig_FormClosed;
        }

        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        /// <summary>
        /// Search only awaits a zero delay, so reloading does not fetch or redraw the report.
        /// </summary>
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
        /// Checks only the period; the branch, station and service checks live in inValid, which
        /// the advance-filter dialog calls.
        /// </summary>
        bool InValid()
        {
            if (!dtpPeroid.IsSelected())
            {
                return true;
            }

            return false;
        }

        public async void View()
        {

            // Skips the run when a previous one is still executing on btnView, so repeated clicks
            // or shortcuts never start parallel loads.
            if (InValid() || btnView.Executing)
                return;

            // A null selection becomes an empty list. Any selected Id of 0 widens the filter, so
            // [0, 5] becomes every authorized branch of the current company.
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0))
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            // service + user service
            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            // The same 0 rule applies to services: it swaps in the distinct service ids across all
            // of the user's stations.
            if (userServiceIds.Any(x => x == 0))
                userServiceIds = CCShareValue.UserStations.SelectMany(x => x.UserServices.Select(k => k.ServiceId)).Distinct().ToList();

            var serviceIds = userServiceIds.Select(x => new { Id = x });
            // Without a station, the method returns silently before contacting the server.
            if (cboStation.SelectedValue == null)
                return;
            var stationId = (int)cboStation.SelectedValue;
            // From is cut to midnight, while To keeps the time part of the period's end. Both
            // lists are sent as objects with an Id property.
            var param = new
            {
                From = dtpPeroid.SelectedPeroid.FromDate.Date,
                To = dtpPeroid.SelectedPeroid.ToDate,
                SourceId = Model.ReportSource.Id,
                StationId = stationId,
                Services = serviceIds,
                Branches = branchIds.Select(x => new { Id = x })
            };

            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);

            //Get report source
            var reportSource = await btnView.RunAsync(() => ReportSourceAPILogic.Instance.Find(Model.ReportSource.Id));
            if (reportSource == null)
                return;

            //Load data
            var ds = !string.IsNullOrEmpty(reportSource.Script)
                    ? await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json))
                    : await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            if (ds == null)
                return;

            //Load report header
            var dateFilterDisplay = (ReportYearlyFilter)cboReportYearlyFilter.SelectedValue;
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var station = cboStation.SelectedObject.ItemObject as Domain.Models.Station;

            // These keys are the parameters the report file reads. Branch falls back to the
            // combo's text when the selected object is not a Branch.
            var reportHeader = new Dictionary<string, object>
            {
                { "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateWithoutName]) },
                { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateWithoutName]) },
                { "Branch",  branch?.Name ?? cboBranch.Text},
                { "Station", station.Name},
                {"DateFilterDisplay",dateFilterDisplay.Translate() }
            };

            //Convert dataset to List<DataTable>
            var dataTables = ds.Tables.OfType<DataTable>().ToList();

            //Call report helper to build report document.
            var report = await btnView.RunAsync(() =>
            {
                var doc = ReportHelper.Instance.Load(reportSource.FileName, dataTables, reportHeader);
                doc.SummaryInfo.ReportTitle = reportSource.Name;
                return doc;
            });

            //Send report document to viewer
            if (report != null)
            {
                viewer.View(report);
            }
        }

        /// <summary>
        /// Refuses while a report is running. When the dialog returns OK, it views immediately, but
        /// only if the View button is usable.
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

            // Shows the missing-selection message again if the flag is still set once the dialog
            // has returned.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);

            }
        }

        /// <summary>
        /// Must run after InitializeComponent, because the dialog's callback reads dtpPeroid and
        /// btnAdvanceSearch.
        /// </summary>
        void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            cboReportYearlyFilter.SetDataSource<ReportYearlyFilter>(string.Empty);
            // The dictionary is keyed by each control's Name, so the names set in the field
            // initializers must stay unique.
            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name, cboBranch },
                { cboStation.Name, cboStation },
                { cboService.Name, cboService },
                { cboReportYearlyFilter.Name, cboReportYearlyFilter},
            };
            // Attached before the dialog is built, so station changes made inside the dialog also
            // reset the service filter.
            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;
            _advanceFilters.IniAdvanceFilter();
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, false);

            // Forces each combo's handle into existence before values are assigned. List combos
            // that already have selections get their first selected Id as SelectedValue.
            foreach (var item in _advanceFilters.Values)
            {
                if (item is ExSearchListCombo cbo)
                {
                    if (!item.IsHandleCreated)
                    {
                        item.CreateControl();
                    }

                    if (cbo.SelectedItems.Any())
                    {
                        cbo.SelectedValue = cbo.SelectedItems[0].Id;
                    }
                }
                else if (item is ComboBox comboBox)
                {
                    if (!item.IsHandleCreated)
                    {
                        comboBox.CreateControl();
                    }
                }
            }
            cboReportYearlyFilter.SelectedValue = ReportYearlyFilter.Yearly;
        }

        /// <summary>
        /// Rebuilds the service search to list only the new station's services, or -1 when cleared.
        /// It then resets the service choice to 0, the "all" value that View expands.
        /// </summary>
        private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch()
            {
                IgnoreUserStation = true,
                StationIds = new List<int>() { (int)(cboStation.SelectedValue ?? -1) }
            };
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(Domain.Resources.All_, Domain.Resources.Service);
        }

        /// <summary>
        /// Callback for the advance-filter dialog. It returns true when something is missing and
        /// clears the flag first, so an earlier failure does not linger.
        /// </summary>
        bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected())
            {
                return true;
            }

            // The non-short-circuit | evaluates all three IsSelected calls even after one fails.
            if (!cboBranch.IsSelected() | !cboStation.IsSelected() | !cboService.IsSelected())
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

        private void Dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        /// <summary>
        /// Ctrl+O and F3 match the shortcut texts shown on btnView and btnAdvanceSearch. Returning
        /// true stops the keys from reaching other controls.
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

        /// <summary>
        /// Limits the station search dialog to the model's stations. It preselects the user station
        /// with the lowest StationCode among them, or id 0 when none match.
        /// </summary>
        private async void ReportStationPage_Load(object sender, EventArgs e)
        {
            cboStation.CustomSearchForm = () => new StationSearchDialog(new Domain.SearchModels.StationSearch { ChildrenIds = Model.StationIds }, false, false, false);

            //Set default value to cboStation
            var defaultStationId = CCShareValue.UserStations
                                        .Where(r => Model.StationIds.Contains(r.StationId))
                                        .OrderBy(x => x.StationCode)
                                        .FirstOrDefault()?.StationId ?? 0;
            // The lookup runs through btnView, so View is blocked while the default station loads.
            var defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId));
            cboStation.SetValueForReport(defaultStation);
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
        /// Lays out a 35-pixel top strip, with the period picker and advance-search button on the
        /// left and the View button docked right. The report viewer fills the rest and renders with
        /// the Crystal viewer type.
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
            this.graPanel1.Corners = Corners.All;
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
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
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
            // ReportDisconnectYearlyPage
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
