/*
 * Runs a station report for a chosen period, branch, station and set of services, and shows the
 * result in a Crystal Reports viewer. The constructor builds the controls, the advanced filter
 * dialog and the period list, and on Load a default station is picked from the model's stations.
 * View reads the filters and turns "all" selections into explicit id lists. It serializes them to
 * JSON, fetches the report source, and runs either the station query or the source's own script.
 * The returned tables and a header dictionary are loaded into the report file and shown, and
 * Ctrl+O and F3 route to View and Find.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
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
using Zentalia.Domain.Models;
using Domain = MelneDor.Domain;
using Base = MelneDor.Logics;
using Component = Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Base.Logics;
using System.Collections;
using System.Drawing;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;

namespace MelneDor.Report.Interfaces
{
    /// <summary>
    /// Report page hosted through IPage, and only View and Find do real work here.
    /// </summary>
    public class ReportStationPage : ExPage, IPage
    {
        /// <summary>
        /// Branch multi-select filter; a selected item with Id 0 stands for all branches and is
        /// expanded in View.
        /// </summary>
        ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            TextAll = Domain.Resources.Branch,
            DataSourceFn = p => ((IList<Branch>)ShareAPI.Instance.Search<Branch>(p)).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };

        /// <summary>
        /// Single station picker whose selection drives the service list through
        /// CboStation_SelectedIndexChanged.
        /// </summary>
        ExSearchCombo cboStation = new ExSearchCombo
        {
            Name = "cboStation",
            ExtDataSourceFn = (p) => (StationAPI.Instance.Search(p as StationSearch) as IList<Domain.Models.Station>).CCToDropDownItemModelList(), 
            ExtSearchParamFn = new Func<object>(()=> new Domain.SearchModels.StationSearch())
        };
      
        /// <summary>
        /// Order matters: field initializers have already created the three combos,
        /// InitializeComponent creates dtpPeroid and the buttons, InitAdvanceFilter creates dig,
        /// and only then can InitEvent subscribe dig.FormClosed. Model must be assigned before Bind
        /// reads its report setting.
        /// </summary>
        public ReportStationPage(UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();
            this.Model = model;
            Bind();
            InitEvent();
        }

        public UserReportStationListModel Model { get; set; }

        /// <summary>
        /// Service filter starts with StationIds {-1}, so until a station is chosen the search is
        /// scoped to a station id of -1.
        /// </summary>
        ExSearchListCombo cboService = new ExSearchListCombo
        {
            Name = "cboService",
            TextAll = Domain.Resources.Service,
            ExtDataSourceFn = (p) =>
                ((IList<Domain.Models.Service>)ServiceAPI.Instance.Search(p as ServiceSearch)).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch
            {
                IgnoreUserStation = true,
                StationIds = new List<int> { -1 }
            }
        };


        /// <summary>
        /// Fills the period picker from the report setting's range. The custom period is always
        /// inserted first; with CustomDateRang.None the standard periods follow and Today is
        /// selected, otherwise the custom item at index 0 is the only choice.
        /// </summary>
        private void Bind()
        {
            var maxDate = DateTime.Now;
            var rangeType = (Zentalia.Component.CustomDateRang)Model.ReportSource.ReportSetting.Rang;
            dtpPeroid.CustomDateRang = rangeType;
            var peroids = ExReportDatePicker.GetPeroids(maxDate);
            var customDate = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
            dtpPeroid.SetMaxDate(maxDate);
            dtpPeroid.Items.Add(customDate);
            if(rangeType == CustomDateRang.None)
            {
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
            else
            {
                dtpPeroid.SelectedIndex = 0;
            }
        }
        private void InitEvent()
        {
            btnAdvanceSearch.Click += new System.EventHandler(this.btnAdvanceSearch_Click);
            dig.FormClosed += dig_FormClosed;

        }
      

        public void AddNew()
        {

        }

        public void Edit()
        {
            
        }

        /// <summary>
        /// Search only awaits a completed delay, so Reload shows nothing new.
        /// </summary>
        public async void Reload()
        {
            await this.Search();
        }

        public void Remove()
        {
            
        }

        public async Task Search()
        {
            await Task.Delay(0);            
        }
        /// <summary>
        /// Checks only the period picker; returns true when it is invalid.
        /// </summary>
        private bool InValid()
        {
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }
            return false;
        }
        public async void View()
        {
			
            // Only the period is checked here, and a missing station before the parameters are built.
            // Branch, station and service are validated by the advance filter dialog through inValid.
            if (InValid()) return;

            // Skips the request while an earlier View is still running on btnView.
            if (btnView.Executing) return;
         
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList();
            
            if(branchIds == null)
            {
                branchIds = new List<int>();
            }
   
            // An Id of 0 among the selections means all, so the list becomes every authorized
            // branch of the current company, e.g. {0, 5} becomes all of them, not {0, 5}.
            if (branchIds.Any(x=>x == 0)) branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x=>x.Id).ToList();


            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();

            // Same rule for services: 0 expands to the distinct service ids across all of the
            // user's stations.
            if (userServiceIds.Any(x => x == 0)) userServiceIds = CCShareValue.UserStations.SelectMany(x => x.UserServices.Select(k => k.ServiceId)).Distinct().ToList();
            // Wrapped as objects so the JSON carries an array like [{"serviceId":3}], and the
            // branch list below is shaped the same way.
            var  serviceIds = userServiceIds.Select(x => new { serviceId = x });

            if (cboStation.SelectedValue == null)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                return;
            }
            var stationId = (int)cboStation.SelectedValue;
            var param = new
            {
                fromDate = dtpPeroid.SelectedPeroid.FromDate.Date,
                toDate = dtpPeroid.SelectedPeroid.ToDate,
                reportSourceId = Model.ReportSource.Id,
                stationId = stationId,
                serviceId = serviceIds,
                branchId = branchIds.Select(x => new { branchId = x })
            };
            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param); 
            // The report source is fetched again by id so its current Script and FileName are
            // used.
            var reportSource = await btnView.RunAsync(()=> ReportSourceAPILogic.Instance.Find(Model.ReportSource.Id));
            if (reportSource == null) return;

            // No script means the built-in station report; otherwise the source's script runs with
            // the same JSON parameters.
            var dataSet = string.IsNullOrEmpty(reportSource.Script)
                ? await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json))
                : await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json));
            if (dataSet == null) return;
			var branch = this.cboBranch.SelectedObject.ItemObject as Branch;
			var stationItem =  this.cboStation.SelectedObject.ItemObject as Domain.Models.Station;
            // D1 and D2 are the period bounds as date-only strings; Branch falls back to the
            // combo's text when no single Branch object is selected.
            var reportHeader = new Dictionary<string, object> {
				 { "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date])},
				 { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date])},
				 { "Branch", branch?.Name?? cboBranch.Text},
                 { "Station", stationItem.Name }
			};
            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();            
            // Loading runs through btnView.RunAsync, and the title is taken from the report
            // source's name.
            var report = await btnView.RunAsync(() => { 
				CrystalDecisions.CrystalReports.Engine.ReportDocument reportLoad = ReportHelper.Instance.Load(reportSource.FileName, dataTables, reportHeader);
				reportLoad.SummaryInfo.ReportTitle = reportSource.Name;
				return reportLoad;
			});
            
            if (report != null)
            {
                this.viewer.View(report);
            }
        }

        /// <summary>
        /// Opens the advanced filter dialog and refreshes the report only when it returns OK and
        /// btnView is both enabled and visible.
        /// </summary>
        public void Find()
        {
            if (btnView.Executing) return;

            Validator.HideValidation(btnAdvanceSearch);

            if (dig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (this.btnView.Enabled && this.btnView.Visible)
                {
                    this.View();
                }
            }
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
            }
        }

        /// <summary>
        /// Filter controls keyed by their Name, shared with ControlExt and the dialog.
        /// </summary>
        Dictionary<string, Control> _advanceFilters;
        Component.Interfaces.CustomAdvanceFilter dig;
        /// <summary>
        /// Set by inValid when branch, station or service fails, and cleared when the dialog
        /// closes.
        /// </summary>
        bool _isAdvanceInvalid = false;

        private void InitAdvanceFilter()
        {
            // Preselects the current branch before the controls are registered.
            this.cboBranch.SetValue(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>
            {
                { this.cboBranch.Name, this.cboBranch },
                { this.cboStation.Name, this.cboStation },
                { this.cboService.Name, this.cboService }
            };
            this.cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;
            ControlExt.IniAdvanceFilter(_advanceFilters);
          
           

            // The dialog receives inValid as its validation callback.
            dig = new Component.Interfaces.CustomAdvanceFilter(_advanceFilters, inValid);

            foreach (var control in _advanceFilters.Values)
            {
                ExSearchListCombo cboSearchList;
                if ((cboSearchList = control as ExSearchListCombo) != null)
                {
                    // The handle is created first so that setting SelectedValue takes effect on a
                    // control that has not been shown yet.
                    if (!control.IsHandleCreated)
                    {
                        control.CreateControl();
                    }
                    if (cboSearchList.SelectedItems.Any())
                    {
                        // Syncs SelectedValue to the first preselected item's Id.
                        cboSearchList.SelectedValue = cboSearchList.SelectedItems[0].Id;
                    }
                }
                else
                {
                    ComboBox cboStandAlone;
                    if ((cboStandAlone = control as ComboBox) != null)
                    {
                        if (!control.IsHandleCreated)
                        {
                            cboStandAlone.CreateControl();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the service search for the new station, or -1 when none is selected, and resets
        /// the service choice to all.
        /// </summary>
        private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch
            {
                IgnoreUserStation = true,
                StationIds = new List<int> { (int?)cboStation.SelectedValue  ?? -1}
            };
            this.cboService.SelectedValue = 0;
            this.cboService.Choose = string.Format(Domain.Resources.All_, Domain.Resources.Service);
        }

        /// <summary>
        /// Period failure returns true without setting _isAdvanceInvalid. The single | operators
        /// make all three IsSelected calls run, so every empty filter gets its own marker.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }
            else if ( !Validator.IsSelected(cboBranch, TabAlignment.Right) |
                      !Validator.IsSelected(cboStation, TabAlignment.Right) | 
                      !Validator.IsSelected(cboService, TabAlignment.Right))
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
        /// Ctrl+O and F3 match the ShortcutText shown on btnView and btnAdvanceSearch; returning
        /// true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.O))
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

        private async void ReportStationPage_Load(object sender, EventArgs e)
        {
            // The station search dialog only offers the stations listed in the model.
            this.cboStation.CustomSearchForm = ()=> new StationSearchDialog(new StationSearch { ChildrenIds = this.Model.StationIds }, false, false, false);

            // The default is the model station with the lowest StationCode among the user's
            // stations, and when none matches, id 0 is looked up instead.
            var defaultStationId = CCShareValue.UserStations.Where(r=> this.Model.StationIds.Contains(r.StationId)).OrderBy(x=> x.StationCode)?.FirstOrDefault()?.StationId;

            var defaultStation =   await this.btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId ?? 0, false));

            this.cboStation.SetValueForReport(defaultStation);

        }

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
        /// Disposes the components container when disposing is true, then defers to the base page.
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
        /// Lays out a top bar with the period picker and advanced search on the left and View
        /// docked right, while the viewer fills the rest; Load is wired here.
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
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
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
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.Center;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(946, 35);
            this.graPanel1.TabIndex = 11;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(801, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new Padding(4, 4, 3, 3);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(801, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(145, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Location = new System.Drawing.Point(51, 4);
            this.btnView.Margin = new Padding(0, 4, 4, 2);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(946, 476);
            this.viewer.TabIndex = 12;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(207, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 4;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // ReportStationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 511);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ReportStationPage";
            this.Text = "ReportSourceServicePage";
            this.Load += new System.EventHandler(this.ReportStationPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
