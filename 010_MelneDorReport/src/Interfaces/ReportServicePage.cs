/*
 * Lets the user run one service's reports by choosing a period, branches and one of the service's
 * report sources, then shows the result in a Crystal viewer. The constructor builds the layout,
 * sets UserReportService, puts the branch and report combos into an advance-filter dialog, fills
 * the periods and hooks events. View validates the input and expands branch 0. It serializes the
 * filters to JSON and loads the report source, then runs either the service report or the source's
 * script. Finally it loads the returned tables into the source's report file with header values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Domain = MelneDor.Domain;
using Component = Zentalia.Component;
using Zentalia.Base.Logics;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;

namespace MelneDor.Report.Interfaces
{
    /// <summary>
    /// The reports of one service the user may run (the side menu's service reports): a report the
    /// service offers, a period and branches, rendered through the dynamic service report.
    /// </summary>
    public class ReportServicePage : ExPage, IPage
    {
        /// <summary>
        /// Multi-select of branches, filled from ShareAPI's branch search. InitAdvanceFilter
        /// preselects the current branch.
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
        /// The report choice, whose list is set in InitAdvanceFilter. View casts its SelectedValue
        /// to int and uses it as the report source id.
        /// </summary>
        ExSearchCombo cboReport = new ExSearchCombo
        {
            Name = "cboReport",
        };

        public ReportServicePage(UserReportServiceListModel model)
        {
            InitializeComponent();
            // UserReportService must be set before the filters, because the report list reads its service.
            this.UserReportService = model;
            InitAdvanceFilter();
            Bind();
            InitEvent();
        }

        public UserReportServiceListModel UserReportService { get; set; }

        /// <summary>
        /// Offers the standard periods up to the current moment, starts on today, and caps the
        /// picker at that moment.
        /// </summary>
        private void Bind()
        {
            var maxDate = DateTime.Now;
            dtpPeroid.SetMaxDate(maxDate);
            dtpPeroid.Items.AddRange(ExReportDatePicker.GetPeroids(maxDate).ToArray());
            dtpPeroid.SetSelectePeroid(DatePeroid.Today);
        }

        /// <summary>
        /// btnView's click is wired in InitializeComponent. Here only the advance-search button and
        /// the filter dialog's close are hooked, so dig must already exist, which InitAdvanceFilter
        /// ensures.
        /// </summary>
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

        public async void View()
        {
            // Validation runs first. The Executing guard then drops a second click or Ctrl+O while
            // an earlier fetch is still running.
            if (inValid()) return;
            if (btnView.Executing) return;

            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            // Branch 0 stands for all the branches the current company authorizes.
            if (branchIds.Any(x => x == 0)) branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            // inValid has already required a report, so the cast has a value. The anonymous
            // object's member names become the JSON keys. fromDate is cut to midnight while toDate
            // keeps its time. For example, branches 1 and 3 give branchId as
            // [{branchId:1},{branchId:3}].
            var reportSourceId = (int)cboReport.SelectedValue;
            var param = new
            {
                fromDate = dtpPeroid.SelectedPeroid.FromDate.Date,
                toDate = dtpPeroid.SelectedPeroid.ToDate,
                reportSourceId = reportSourceId,
                serviceId = UserReportService.ServiceId,
                branchId = branchIds.Select(x => new { branchId = x })
            };
            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);
            // The source is fetched by id to read its Script, FileName and Name. A null source
            // ends View without touching the viewer.
            var reportSource = await btnView.RunAsync(() => ReportSourceAPILogic.Instance.Find(reportSourceId));
            if (reportSource == null) return;

            // An empty Script selects the service report call; otherwise the stored script runs.
            var dataSet = string.IsNullOrEmpty(reportSource.Script)
                ? await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportService(json))
                : await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json));
            // A null data set likewise leaves the current report on screen.
            if (dataSet == null) return;

            // When the combo gives a Branch object, its name goes into the header. Otherwise the
            // combo's own text is used.
            var branch = this.cboBranch.SelectedObject?.ItemObject as Branch;
            // D1 and D2 are the period's date-only bounds in the application's date format. They
            // and Branch and Service reach ReportHelper.Load under these key names.
            var reportHeader = new Dictionary<string, object> {
                 { "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date])},
                 { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date])},
                 { "Branch", branch?.Name ?? cboBranch.Text},
                 { "Service", UserReportService.ServiceName }
            };
            // All tables of the data set are handed over in their order. The document is loaded
            // inside the view button's RunAsync, and its title is set to the source's name.
            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();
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
        /// Opens the filter dialog, and on OK views at once if the view button can be used.
        /// dig_FormClosed clears _isAdvanceInvalid when the dialog closes. Because View's check
        /// runs before its first await, the flag is true afterwards only when that View found the
        /// branch or report unselected.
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
        /// _advanceFilters maps control names to the combos shown inside dig. _isAdvanceInvalid
        /// records that the last check failed on those combos rather than on the period.
        /// </summary>
        Dictionary<string, Control> _advanceFilters;
        Component.Interfaces.CustomAdvanceFilter dig;
        bool _isAdvanceInvalid = false;

        /// <summary>
        /// Must run after UserReportService is set, since the report list reads its ServiceId. The
        /// service is fetched with its report links, and only links carrying a ReportSource are
        /// offered. A missing service gives an empty list.
        /// </summary>
        private void InitAdvanceFilter()
        {
            this.cboBranch.SetValue(ShareAPI.Instance.Branch);
            // The reports the service offers, as the service's record lists them.
            this.cboReport.ExtDataSourceFn = p => (ServiceAPI.Instance.Find(UserReportService.ServiceId, true)?.ReportSourceServices ?? new List<ReportSourceService>())
                .Where(x => x.ReportSource != null).Select(x => x.ReportSource).CCToDropDownItemModelList();
            _advanceFilters = new Dictionary<string, Control>
            {
                { this.cboBranch.Name, this.cboBranch },
                { this.cboReport.Name, this.cboReport }
            };
            ControlExt.IniAdvanceFilter(_advanceFilters);
            // inValid is handed to the dialog as its check, together with the same combos that
            // View reads.
            dig = new Component.Interfaces.CustomAdvanceFilter(_advanceFilters, inValid);
        }

        /// <summary>
        /// A missing period fails on its own, without the advance-search warning. The branch and
        /// report checks use the non-short-circuit "|" so both run and each combo shows its own
        /// mark in one pass; for example, with neither chosen, both are marked.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }
            else if (!Validator.IsSelected(cboBranch, TabAlignment.Right) |
                     !Validator.IsSelected(cboReport, TabAlignment.Right))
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

        /// <summary>
        /// Closing the filter dialog always clears the warning and the flag, so Find's later check
        /// sees only what View found.
        /// </summary>
        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        /// <summary>
        /// Ctrl+O views and F3 opens the filters, matching the shortcut texts shown on the buttons.
        /// Every other key goes to the base handler.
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

        private System.ComponentModel.IContainer components = null;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top bar with the period picker and the advance-search button on the left and
        /// the view button docked right, above a viewer that fills the rest. btnView's click is
        /// wired here.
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
            // ReportServicePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 511);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ReportServicePage";
            this.Text = "ReportServicePage";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
