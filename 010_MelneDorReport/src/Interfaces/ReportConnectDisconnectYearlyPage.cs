/*
 * A WinForms report page that builds a JSON filter from a year-to-date period, branches and
 * services, asks a report API for a data set and shows it as a Crystal report in the embedded
 * viewer. The constructor's order matters: designer controls are created first, then the
 * advanced-filter dialog, then the period picker is filled, and only then are events wired,
 * because those handlers need the dialog. View runs from the View button, Ctrl+O, or after OK in
 * the advanced-filter dialog opened by Find or F3. inValid, Find and dig_FormClosed share
 * _isAdvanceInvalid to decide whether the validation hint stays on the advanced-search button.
 */
using Component = Zentalia.Component;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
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
using Zentalia.Domain.Models;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;

namespace MelneDor.Report.Interfaces
{
    public class ReportConnectDisconnectYearlyPage : ExPage, IPage
    {
        public Domain.ListModels.UserReportStationListModel Model { get; set; }
        /// <summary>
        /// Leaves the picker with a single entry, the year-to-date period ending now, selected at
        /// index 0, and blocks dates later than now.
        /// </summary>
        private void Bind()
        {
            var now = DateTime.Now;

            dtpPeroid.CustomDateRang = CustomDateRang.YearToDate;
            dtpPeroid.Items.Clear();
            List<DateTimePeroid> peroids = ExReportDatePicker.GetPeroids(now);
            DateTimePeroid history = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now, false);
            dtpPeroid.SetMaxDate(now);

            dtpPeroid.Items.Add(history);
            dtpPeroid.SelectedIndex = 0;
        }
     

        /// <summary>
        /// Must run after InitAdvanceFilter, because dig is only assigned there and subscribing to
        /// FormClosed on a null dialog would throw.
        /// </summary>
        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
            Load += ReportNewConsumerPage_Load;
        }

        private void ReportNewConsumerPage_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// InitializeComponent must come before Bind and InitEvent, which use dtpPeroid and
        /// btnAdvanceSearch.
        /// </summary>
        public ReportConnectDisconnectYearlyPage(Domain.ListModels.UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();
            Model = model;
            Bind();
            InitEvent();
        }

        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        /// <summary>
        /// Search only awaits a zero delay, so Reload does not re-run or refresh the report.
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
        /// Field initializers run before the constructor, so both combos exist when
        /// InitAdvanceFilter registers them. The branch list comes from a Branch search, while the
        /// service list is searched with IgnoreUserStation set.
        /// </summary>
        readonly ExSearchListCombo cboBranch = new ExSearchListCombo { Name = "cboBranch", TextAll = Domain.Resources.Branch, DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(), SearchParamFn = () => new BranchSearch(), Choose = Properties.Resources.AllBranch };
        readonly ExSearchListCombo cboService = new ExSearchListCombo { Name = "cboService", TextAll = Domain.Resources.Service, ExtDataSourceFn = p => (ServiceAPI.Instance.Search(p as ServiceSearch)).CCToDropDownItemModelList(), ExtSearchParamFn = () => new ServiceSearch { IgnoreUserStation = true } };

        public async void View()
        {
            if (inValid() || btnView.Executing) { return; }
            // When any selected service id is 0, the selection is replaced by those services of
            // the model's stations whose ids are in ReportNewConsumerServiceIds. For example,
            // station services 3, 5 and 8 with 5 and 8 in that set give [5, 8]. If the search
            // returns null or nothing, the original list, still holding 0, is sent.
            List<int> userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            if (userServiceIds.Any(x => x == 0))
            {
                ServiceSearch serviceSearch = new ServiceSearch { StationIds = Model.StationIds };
                var userServices = await btnView.RunAsync(() => ServiceAPI.Instance.Search( serviceSearch));
                if (userServices != null && userServices.Any()) userServiceIds = userServices.Where(r => ReportHelper.Instance.ReportNewConsumerServiceIds.Contains(r.Id)).Select(s => s.Id).ToList();
            }
            // Each id is wrapped in an object so the serialized entry carries a TypeServiceId
            // member.
            var serviceIds = userServiceIds.Select(x => new
            {
                TypeServiceId = x
            });
            // A null selection gives an empty list, and a 0 id is replaced by every authorized
            // branch of the current company.
            List<int> branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id)?.ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0)) branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            // The time of day is stripped from Date1, but Date2 is sent with its time part.
            var param = new
            {
                Date1 = dtpPeroid.SelectedPeroid.FromDate.Date,
                Date2 = dtpPeroid.SelectedPeroid.ToDate,
                ReportId = Model.ReportSource.Id,
                Branch = branchIds.Select(x => new { BranchId = x }),
                Service = serviceIds
            };

            string json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);
            DataSet dataSet;
            // With no script on the report source, the station report endpoint is called;
            // otherwise the script is sent with the same JSON to the custom endpoint.
            if (string.IsNullOrEmpty(Model.ReportSource.Script))
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            else dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(Model.ReportSource.Script, json));
            // Returns here without changing the viewer, so any earlier report stays on screen.
            if (dataSet == null) { return; }

            // Header labels use the chosen object's name when there is one and otherwise fall back
            // to the combo's display text.
            Branch branch = cboBranch.SelectedObject.ItemObject as Branch;
            Domain.Models.Service service = cboService.SelectedObject.ItemObject as Domain.Models.Service;
            var reportHeader = new Dictionary<string, object>() {
                     { "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateWithoutName])},
                     { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateWithoutName])},
                     { "Branch", branch?.Name?? cboBranch.Text},
                     { "Service", service?.Name??cboService.Text}
                    };

            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();
            // Loading and titling the report also run through btnView, so the button's executing
            // state covers this step as well.
            var report = await btnView.RunAsync(() =>
            {
                var rp = ReportHelper.Instance.Load(Model.ReportSource.FileName, dataTables, reportHeader);
                rp.SummaryInfo.ReportTitle = Model.ReportSource.Name;
                return rp;
            });
            if (report != null)
                viewer.View(report);
        }

        public void Find()
        {
            // Ignored while a view is running, so the dialog cannot change filters mid-request.
            if (btnView.Executing)
            {
                return;
            }

            Validator.HideValidation(btnAdvanceSearch);
            // ShowDialog returns after dig_FormClosed has cleared the flag. View then runs inValid
            // synchronously before its first await, so the check below sees a fresh result.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }

        /// <summary>
        /// Sets the branch combo to the shared current branch before the dialog is built. Controls
        /// are keyed by their Name, and the dialog receives inValid as its validation callback.
        /// </summary>
        void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>
                                  {
                                      { cboBranch.Name, cboBranch },
                                      { cboService.Name, cboService }
                                  };

            _advanceFilters.IniAdvanceFilter();

            dig = new CustomAdvanceFilter(_advanceFilters, inValid, false);

            foreach (Control advanceControl in _advanceFilters.Values)
            {
                var exCboBox = advanceControl as ExSearchListCombo;
                if (exCboBox != null)
                {
                    // A handle is created first so that setting SelectedValue from the first
                    // selected item takes effect before the control is ever shown.
                    if (!advanceControl.IsHandleCreated)
                    {
                        advanceControl.CreateControl();
                    }

                    if (exCboBox.SelectedItems.Any())
                    {
                        exCboBox.SelectedValue = exCboBox.SelectedItems[0].Id;
                    }

                    continue;
                }

                var cboBox = advanceControl as ComboBox;
                if (cboBox != null)
                {
                    if (!advanceControl.IsHandleCreated)
                    {
                        cboBox.CreateControl();
                    }

                    continue;
                }
            }
        }

        Dictionary<string, Control> _advanceFilters;
        CustomAdvanceFilter dig;
        bool _isAdvanceInvalid = false;

        /// <summary>
        /// Returns true when the input is invalid. A missing period returns early without setting
        /// the flag.
        /// </summary>
        bool inValid()
        {
            _isAdvanceInvalid = false;

            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }

            // The non-short-circuit | validates both combos, so each shows its own marker even
            // when the first one fails.
            if (!Validator.IsSelected(cboBranch, TabAlignment.Right) | !Validator.IsSelected(cboService, TabAlignment.Right))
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

        void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        /// <summary>
        /// Ctrl+O and F3 match the shortcut texts shown on btnView and btnAdvanceSearch, and
        /// returning true stops further key handling.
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
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top panel holds the period picker and advanced-search button on the
        /// left and the View button docked right, and the viewer fills the rest in Crystal mode.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new Component.GRAPanel();
            colorWithAlpha1 = new Component.ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            dtpPeroid = new Component.ExReportDatePicker();
            btnAdvanceSearch = new Component.ExButtonLoading();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnView = new Component.ExButtonLoading();
            viewer = new Component.ExReportViewer();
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
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Component.Corners.All;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = Component.ImagePositions.MiddleCenter;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(1042, 35);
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
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(897, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new System.Drawing.Point(0, 4);
            dtpPeroid.Margin = new Padding(0, 4, 3, 3);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new System.Drawing.Size(200, 27);
            dtpPeroid.TabIndex = 3;
            // 
            // btnAdvanceSearch
            // 
            btnAdvanceSearch.DefaultImage = null;
            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new System.Drawing.Point(203, 3);
            btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            btnAdvanceSearch.Name = "btnAdvanceSearch";
            btnAdvanceSearch.ShortcutAligment = Component.ExButtonLoading.Aligment.Right;
            btnAdvanceSearch.ShortcutText = "F3";
            btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            btnAdvanceSearch.TabIndex = 19;
            btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(897, 0);
            flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(145, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Location = new System.Drawing.Point(51, 4);
            btnView.Margin = new Padding(0, 4, 4, 2);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = Component.ExButtonLoading.Aligment.Right;
            btnView.ShortcutText = "O";
            btnView.Size = new System.Drawing.Size(90, 27);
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
            viewer.Location = new System.Drawing.Point(0, 35);
            viewer.Name = "viewer";
            viewer.Size = new System.Drawing.Size(1042, 637);
            viewer.TabIndex = 12;
            viewer.Viewer = Component.ExReportViewer.ViewerType.Crystal;
            // 
            // ReportConnectDisconnectYearlyPage 
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1042, 672);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ReportConnectDisconnectYearlyPage ";
            Text = "ReportConnectDisconnectYearlyPage ";
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);

        }

        Component.GRAPanel graPanel1;
        Component.ColorWithAlpha colorWithAlpha1;
        Component.ExReportViewer viewer;
        FlowLayoutPanel flowLayoutPanel2;
        Component.ExReportDatePicker dtpPeroid;
        Component.ExButtonLoading btnAdvanceSearch;
        FlowLayoutPanel flowLayoutPanel1;
        Component.ExButtonLoading btnView;
        private System.ComponentModel.IContainer components = null;
    }
}
