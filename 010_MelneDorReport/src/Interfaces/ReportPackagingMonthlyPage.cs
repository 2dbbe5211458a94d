/*
 * Builds a WinForms report page that collects a period, branch, station and service selection,
 * sends them as JSON to a report API and shows the returned data in a report viewer. The
 * constructor creates the controls, then the advance-filter dialog, binds the period picker and
 * wires events, in that order. Loading the page scopes the service and station choices to the
 * model's stations and preselects a default station. View and Find, reached by buttons or Ctrl+O
 * and F3, share the validation flag that decides whether the advance-search button shows a
 * warning.
 */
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
using Component = Zentalia.Component;

namespace MelneDor.Report.Interfaces
{
    public class ReportPackagingMonthlyPage : ExPage, IPage
    {
        /// <summary>
        /// Filter combos keyed by each control's Name, handed to the advance-filter dialog as the
        /// set of controls it hosts.
        /// </summary>
        Dictionary<string, Control> _advanceFilters;
        CustomAdvanceFilter dig;
        GRAPanel graPanel1;
        FlowLayoutPanel flowLayoutPanel2;
        FlowLayoutPanel flowLayoutPanel1;
        ExButtonLoading btnView;
        ColorWithAlpha colorWithAlpha1;
        ExReportViewer viewer;
        ExReportDatePicker dtpPeroid;
        ExButtonLoading btnAdvanceSearch;

        ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            TextAll = MelneDor.Domain.Resources.Branch,
            DataSourceFn = (p) => Zentalia.Base.Logics.ShareAPI.Instance.Search<Zentalia.Domain.Models.Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new Zentalia.Domain.Models.BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };

        /// <summary>
        /// Until the page loads, services are searched with station id -1; the Load handler and
        /// station changes replace this search.
        /// </summary>
        ExSearchListCombo cboService = new ExSearchListCombo
        {
            Name = "cboService",
            TextAll = MelneDor.Domain.Resources.Service,
            ExtDataSourceFn = (p) => ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch { StationIds = new List<int> { -1 } },
        };
        /// <summary>
        /// The custom search dialog starts with no station restriction; Load swaps it for one
        /// limited to the model's stations.
        /// </summary>
        ExSearchCombo cboStation = new ExSearchCombo()
        {
            Name = "cboStation",
            ExtDataSourceFn = (p) => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch(),
            CustomSearchForm = () => new StationSearchDialog(null, false, false, false),
        };

        public ReportPackagingMonthlyPage(UserReportStationListModel model)
        {
            // Controls must exist before InitAdvanceFilter, Bind and InitEvent touch dtpPeroid,
            // btnView and btnAdvanceSearch, and dig must be created before InitEvent subscribes to
            // its FormClosed event.
            InitializeComponent();
            InitAdvanceFilter();

            // Set before Load fires, because the Load handler and View read StationIds and
            // ReportSource from it.
            Model = model;

            Bind();

            InitEvent();
        }

        public UserReportStationListModel Model { get; set; }

        /// <summary>
        /// Fills the period picker with the standard periods plus the as-of-date range ending
        /// today, caps the picker at today and selects Today.
        /// </summary>
        void Bind()
        {
            var today = DateTime.Now;
            dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
            var peroids = ExReportDatePicker.GetPeroids(today);

            var dateTimePeroids = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, today);

            dtpPeroid.SetMaxDate(today);

            dtpPeroid.Items.AddRange(peroids.ToArray());
            dtpPeroid.Items.Add(dateTimePeroids);

            dtpPeroid.SetSelectePeroid(DatePeroid.Today);
        }

        void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;

            Load += ReportCompletedWorkPage_Load;
        }

        /// <summary>
        /// Narrows service and station searches to the model's stations, then picks the user
        /// station with the lowest StationCode among them; with no match the id is 0 and that id is
        /// still looked up and set.
        /// </summary>
        async void ReportCompletedWorkPage_Load(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch { StationIds = Model.StationIds };
            cboStation.CustomSearchForm = () => new StationSearchDialog(new StationSearch { ChildrenIds = Model.StationIds }, false, false, false);

            var defaultStationId = CCShareValue.UserStations.Where(r => Model.StationIds.Contains(r.StationId)).OrderBy(x => x.StationCode).FirstOrDefault()?.StationId ?? 0;
            var defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId));
            cboStation.SetValueForReport(defaultStation);
        }

        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        /// <summary>
        /// Reload only awaits Search, which completes at once.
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
        /// Returns early when validation fails or a previous run is still executing on btnView.
        /// </summary>
        public async void View()
        {
            if (inValid() || btnView.Executing)
                return;

            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            // A selected id of 0 stands for all services; it is replaced by every service of the
            // model's stations, but if that search returns null or nothing the list keeps the 0.
            if (userServiceIds.Any(x => x == 0))
            {
                var serviceSearch = new ServiceSearch { StationIds = Model.StationIds };
                var userServices = await btnView.RunAsync(() => ServiceAPI.Instance.Search(serviceSearch));
                if (userServices?.Any() == true)
                    userServiceIds = userServices.Select(s => s.Id).ToList();
            }

            var serviceIds = userServiceIds.Select(x => new { ServiceId = x });
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();

            // Likewise branch id 0 expands to every branch authorized for the current company.
            if (branchIds.Any(x => x == 0))
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            // FromDate is cut to midnight while ToDate keeps its time part, so the range runs from
            // the start of the first day to the picker's end value.
            var p = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate.Date,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                ReportSourceId = Model.ReportSource.Id,
                StationId = cboStation.SelectedObject.Id,
                BranchIds = branchIds.Select(x => new { BranchId = x }),
                UserServiceIds = serviceIds
            };
            var json = Logics.ReportSourceAPILogic.Instance.Serializer.Serialize(p);
            DataSet dataSet;

            // Without a script the generic station report runs; otherwise the model's script is
            // executed with the same JSON.
            if (string.IsNullOrEmpty(Model.ReportSource.Script))
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            }
            else
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(Model.ReportSource.Script, json));
            }

            // A null data set ends the run without touching the viewer.
            if (dataSet == null)
            {
                return;
            }


            var branch = cboBranch.SelectedObject.ItemObject as Zentalia.Domain.Models.Branch;
            var service = cboService.SelectedObject.ItemObject as MelneDor.Domain.Models.Service;
            var station = cboStation.SelectedObject.ItemObject as MelneDor.Domain.Models.Station;
            // Header values shown in the report; names fall back to the combo text when the
            // selected item is not of the expected type, for example when an "all" entry is
            // chosen.
            var reportHeader = new Dictionary<string, object>{
                { "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]) },
                { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]) },
                { "Branch", branch?.Name ?? cboBranch.Text },
                { "Service", service?.Name ?? cboService.Text },
                { "FilterStation", station?.Name ?? cboStation.Text },
            };

            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();
            // Loading the report file, binding all returned tables and setting the title happen
            // together inside RunAsync on btnView.
            var report = await btnView.RunAsync(() =>
            {
                var document = ReportHelper.Instance.Load(Model.ReportSource.FileName, dataTables, reportHeader);
                document.SummaryInfo.ReportTitle = Model.ReportSource.Name;
                return document;
            });

            if (report != null)
            {
                viewer.View(report);
            }


        }

        /// <summary>
        /// Ignored while a report is still being generated.
        /// </summary>
        public void Find()
        {
            if (btnView.Executing)
                return;

            Validator.HideValidation(btnAdvanceSearch);
            // dig_FormClosed runs during ShowDialog and clears _isAdvanceInvalid, so the check
            // below reflects only the validation that View performs synchronously before its first
            // await.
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
        /// Gives the branch combo the current branch, registers the three filter combos with the
        /// dialog and forces handle creation so that selected values can be assigned before the
        /// page is shown.
        /// </summary>
        void InitAdvanceFilter()
        {
            cboBranch.SetValue(Zentalia.Base.Logics.ShareAPI.Instance.Branch);

            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name, cboBranch },
                { cboStation.Name, cboStation },
                { cboService.Name, cboService },
            };

            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;

            ControlExt.IniAdvanceFilter(_advanceFilters);
            dig = new CustomAdvanceFilter(_advanceFilters, inValid);

            foreach (Control control in _advanceFilters.Values)
            {
                if (control is ExSearchListCombo listCombo)
                {
                    if (!control.IsHandleCreated)
                    {
                        control.CreateControl();
                    }

                    // For a list combo, the first selected item becomes SelectedValue, keeping the
                    // single value in step with the multi-selection.
                    if (listCombo.SelectedItems.Any())
                        listCombo.SelectedValue = listCombo.SelectedItems[0].Id;
                }
                else if (control is ComboBox cbo)
                {
                    if (!control.IsHandleCreated)
                    {
                        cbo.CreateControl();
                    }
                }
            }
        }

        /// <summary>
        /// A new station limits services to that station, or to id -1 when no value is selected;
        /// IgnoreUserStation lifts the user-station restriction. The service selection is then
        /// reset to the all entry.
        /// </summary>
        void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch { IgnoreUserStation = true, StationIds = new List<int> { (int?)cboStation.SelectedValue ?? -1 } };

            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(MelneDor.Domain.Resources.All_, MelneDor.Domain.Resources.Service);
        }

        bool _isAdvanceInvalid = false;
        /// <summary>
        /// Returns true when input is invalid. A missing period fails without flagging the advance
        /// filters; only branch, station or service gaps set _isAdvanceInvalid and mark the
        /// advance-search button.
        /// </summary>
        bool inValid()
        {
            _isAdvanceInvalid = false;

            if (!Validator.IsSelected(dtpPeroid))
                return true;

            // Non-short-circuit | makes all three IsSelected checks run even after the first one
            // fails.
            if (!Validator.IsSelected(cboBranch) | !Validator.IsSelected(cboStation) | !Validator.IsSelected(cboService))
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);

                return true;
            }
            return false;
        }

        #region Events
        void btnView_Click(object sender, EventArgs e)
        {
            View();
        }
        void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Closing the dialog clears both the warning and the flag, whatever the dialog result.
        /// </summary>
        void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        #endregion Events

        /// <summary>
        /// Ctrl+O runs View and F3 opens the advance filter; both keys are reported as handled, and
        /// every other key goes to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.O))
            {
                View();

                return true;
            }
            else if (keyData == (Keys.F3))
            {
                Find();

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when disposing explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            dtpPeroid = new ExReportDatePicker();
            btnAdvanceSearch = new ExButtonLoading();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnView = new ExButtonLoading();
            viewer = new ExReportViewer();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // graPanel1
            // 
            graPanel1.BackColor = System.Drawing.Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Component.Corners.BottomLeft | Component.Corners.BottomRight | Component.Corners.TopLeft | Component.Corners.TopRight;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            graPanel1.ImagePosition = ImagePositions.Center;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new Size(1042, 35);
            graPanel1.TabIndex = 11;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(dtpPeroid);
            flowLayoutPanel2.Controls.Add(btnAdvanceSearch);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(897, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new Point(0, 4);
            dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new Size(200, 27);
            dtpPeroid.TabIndex = 3;
            // 
            // btnAdvanceSearch
            // 
            btnAdvanceSearch.DefaultImage = null;
            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new Point(203, 3);
            btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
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
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(145, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Location = new Point(51, 4);
            btnView.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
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
            // ReportPackagingMonthlyPage
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1042, 672);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "ReportPackagingMonthlyPage";
            Text = "ReportPackagingMonthlyPage";
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
