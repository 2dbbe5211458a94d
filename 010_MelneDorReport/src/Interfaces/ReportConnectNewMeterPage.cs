/*
 * A WinForms report page for new meter connections. The user picks a date period and, through an
 * advanced-filter dialog, a branch and a service. View validates these choices and expands any
 * "all" choice into concrete ids. It then serializes the parameters to JSON and runs either the
 * station report or the report source's custom script through the dynamic report API. The returned
 * tables are loaded into a report file with header values and shown in the viewer. The flag
 * _isAdvanceInvalid is shared by inValid, Find and the dialog's close handler, and controls
 * whether the validation warning stays on the advanced-search button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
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
using Zentalia.Domain.Models;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using MelneDor.Domain;
using Zentalia.Component.Interfaces;
using MelneDor.Report.Models;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using CustomerClassSearch = MelneDor.Domain.SearchModels.CustomerClassSearch;

namespace MelneDor.Report.Interfaces
{
    public class ReportConnectNewMeterPage : ExPage, IPage
    {
        #region " Private "

        /// <summary>
        /// Filter controls keyed by their Name; the same dictionary is handed to the
        /// advanced-filter dialog, so only these combos appear in it.
        /// </summary>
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

        /// <summary>
        /// View treats a selected item with Id 0 as the "all" choice and swaps it for every branch
        /// the current company authorizes.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            TextAll = Domain.Resources.Branch,
            DataSourceFn = p => ShareAPI.Instance.Search<Zentalia.Domain.Models.Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };

        /// <summary>
        /// Lists only services whose Id is in ReportConnectNewMeterServiceIds, searched across the
        /// distinct stations of the current user.
        /// </summary>
        private ExSearchListCombo cboService = new ExSearchListCombo
        {
            Name = "cboService",
            TextAll = Domain.Resources.Service,
            ExtDataSourceFn = p => ServiceAPI.Instance.Search(p as ServiceSearch).Where(x=>ReportHelper.Instance.ReportConnectNewMeterServiceIds.Contains(x.Id)).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch { StationIds = CCShareValue.UserStations.Select(x => x.StationId).Distinct().ToList() }
        };

        /// <summary>
        /// View compares selected item names against the formatted "All" text for this combo rather
        /// than checking an Id.
        /// </summary>
        private ExSearchListCombo cboCustomerClass = new ExSearchListCombo
        {
            Name = "CustomerRequestType",
            TextAll = Domain.Resources.CustomerRequestType,
            ExtDataSourceFn = p => ReportSourceAPILogic.Instance.GetCustomerClass(p as CustomerClassSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new CustomerClassSearch()
        };

        /// <summary>
        /// Set by inValid when the branch or service is missing, cleared by dig_FormClosed; Find
        /// reads it after the dialog returns to decide whether the warning stays visible.
        /// </summary>
        private bool _isAdvanceInvalid = false;

        private IContainer components = null;

        #endregion

        #region " Constructors "

        /// <summary>
        /// Order matters: controls must exist before the filter dialog is built, Model must be set
        /// before Bind reads its report setting, and InitEvent needs dig to exist.
        /// </summary>
        public ReportConnectNewMeterPage(UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();
            Model = model;
            Bind();
            InitEvent();
        }

        #endregion

        #region " Properties "

        public UserReportStationListModel Model { get; set; }

        #endregion

        #region " Bind Event "

        private void Bind()
        {
            var now = DateTime.Now;
              // The range must be assigned before GetPeriod below, which builds the current period
              // from it.
              dtpPeroid.CustomDateRang = (Zentalia.Component.CustomDateRang)Model.ReportSource.ReportSetting.Rang;
            var peroids = ExReportDatePicker.GetPeroids(now);
            var curentPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now);
            dtpPeroid.SetMaxDate(now);
            // The list holds the standard periods plus one period for the configured range, and
            // ThisMonth is preselected.
            dtpPeroid.Items.AddRange(peroids.ToArray());
            dtpPeroid.Items.Add(curentPeroid);
            dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
        }

        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
            Load += ReportConnectNewMeterPage_Load;
        }

        #endregion

        #region " EventHandlre "

        /// <summary>
        /// Empty handler; nothing is loaded when the page opens.
        /// </summary>
        private async void ReportConnectNewMeterPage_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region " Page Event "

        public void AddNew()
        {
            
        }

        public void Edit()
        {
            
        }

        /// <summary>
        /// Search currently completes at once, so Reload has no visible effect.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        public void Remove()
        {
            
        }

        #endregion

        #region " Dropdown Events "

        public async Task Search()
        {
            // Delay(0) returns an already completed task, keeping the awaitable signature without
            // doing work.
            await Task.Delay(0);
        }

        #endregion

        public async void View()
        {
            // The Executing guard stops a second run, for example Ctrl+O pressed while a report is
            // still loading.
            if (inValid() || btnView.Executing)
                return;
            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();

            // Filter Serivce for drill focus view drill down report
            if (userServiceIds.Any(x => x == 0))
            {
                // For the "all" choice, services are fetched for the report model's stations and
                // narrowed to the allowed ids; e.g. fetched 5, 7, 9 with only 5 and 9 allowed
                // gives [5, 9]. If nothing comes back, the list keeps its 0 entry.
                var serviceSearch = new ServiceSearch
                {
                    StationIds = Model.StationIds
                };
                var userServices = await btnView.RunAsync(() => ServiceAPI.Instance.Search(serviceSearch));
                if (userServices != null && userServices.Any())
                {
                    userServiceIds = userServices
                    .Where(x => ReportHelper.Instance.ReportConnectNewMeterServiceIds.Contains(x.Id))
                    .Select(s => s.Id)
                    .ToList();
                }
        
            }

            // Anonymous objects make each id serialize as an object with a ServiceId property
            // inside an array.
            var serviceIds = userServiceIds.Select(x => new { ServiceId = x });

            // A null selection becomes an empty list; an Id of 0 is replaced by every authorized
            // branch.
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0)) branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            var userCustomerClass = cboCustomerClass.SelectedItems.Select(x => x.Name).ToList();
            // When the "All" entry is among the selected names, the whole selection is replaced by
            // a single "-".
            if (userCustomerClass.Any(x => x == string.Format(Domain.Resources.All_, Domain.Resources.CustomerRequestType))) userCustomerClass = new List<string> { "-" };
            var customerClass = userCustomerClass.Select(x => new { CustomerClass = x });

            // FromDate is cut to midnight while ToDate is passed with its time part unchanged.
            var param = new { FromDate = dtpPeroid.SelectedPeroid.FromDate.Date, ToDate = dtpPeroid.SelectedPeroid.ToDate, ReportSourceId = Model.ReportSource.Id, BranchIds = branchIds.Select(x => new { BranchId = x }), ServiceIds = serviceIds };
            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);

            DataSet dataSet;

            // An empty Script selects the built-in station report; otherwise the script runs with
            // the same JSON parameters.
            if (string.IsNullOrEmpty(Model.ReportSource.Script))
            {
                dataSet = await btnView
                 .RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            }
            else
            {
                dataSet = await btnView
                 .RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(Model.ReportSource.Script, json));
            }
            // Without a data set nothing is shown and the viewer keeps its previous content.
            if (dataSet == null)
            {
                return;
            }
            // The header uses the selected object's name when it is a Branch or Service, and
            // otherwise the combo's displayed text.
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var service = cboService.SelectedObject.ItemObject as Service;
            var reportHeader = new Dictionary<string, object>
            {
                { "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateWithoutName]) },
                { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateWithoutName]) },
                { "Branch", branch?.Name ?? cboBranch.Text },
                { "Service", service?.Name ?? cboService.Text },
                { "CustomerClass", cboCustomerClass.Text }
            };
            //Show report
            List<DataTable> dataTables = dataSet.Tables.OfType<DataTable>().ToList();
            // Loading the report file runs inside the button's RunAsync, the same wrapper used for
            // the data calls above.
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

        #region " Advance "

        public void Find()
        {
            // Opening the dialog is refused while a report is being produced.
            if (btnView.Executing) return;

            Validator.HideValidation(btnAdvanceSearch);

            // FormClosed fires before ShowDialog returns, so the flag is cleared first; View then
            // runs inValid synchronously before its first await and may set it again.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }

            // Re-shows the warning when the View call above found the branch or service
            // unselected.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }

        private void InitAdvanceFilter()
        {
            // The current branch is preselected before the dictionary and dialog are built.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name, cboBranch },
                { cboService.Name, cboService }
            };

            _advanceFilters.IniAdvanceFilter();

            // inValid is passed as the dialog's validation callback, so the dialog checks the same
            // rules as View.
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, false);

            // Handles are created up front so the selection can be applied; each search combo's
            // SelectedValue is set to its first selected item's Id.
            foreach (var control in _advanceFilters.Values)
            {
                if (control is ExSearchListCombo cbo)
                {
                    if (!control.IsHandleCreated)
                    {
                        control.CreateControl();
                    }
                    if (cbo.SelectedItems.Any())
                    {
                        cbo.SelectedValue = cbo.SelectedItems[0].Id;
                    }
                }
                else if (control is ComboBox c1)
                {
                    if (!control.IsHandleCreated)
                    {
                        c1.CreateControl();
                    }
                }
            }
        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Returns true when input is invalid; the period is checked first and leaves the flag
        /// cleared when it fails.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;

            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right)) return true;

            else if (!Validator.IsSelected(cboBranch, TabAlignment.Right) | !Validator.IsSelected(cboService, TabAlignment.Right))
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }

            return false;
        }

        #endregion

        #region " Events "

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Clears the warning and flag whenever the dialog closes, whatever the result.
        /// </summary>
        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        #endregion

        #region " Shortcut "

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+O and F3 match the shortcut texts shown on the View and advanced-search
            // buttons.
            if (keyData == (Keys.Control | Keys.O)) { View(); return true; }
            else if (keyData == Keys.F3) { Find(); return true; }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region " Dispose "

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base page
        /// release the rest.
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
        /// Builds the toolbar panel with period picker and buttons above a fill-docked Crystal
        /// Reports viewer; only btnView's click is wired here, the other handlers in InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new Zentalia.Component.GRAPanel();
            colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnView = new Zentalia.Component.ExButtonLoading();
            viewer = new Zentalia.Component.ExReportViewer();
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
            graPanel1.Corners = Zentalia.Component.Corners.All;
            graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            graPanel1.ImagePosition = Zentalia.Component.ImagePositions.Center;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(897, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new System.Drawing.Point(0, 4);
            dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new System.Drawing.Size(200, 27);
            dtpPeroid.TabIndex = 3;
            // 
            // btnAdvanceSearch
            // 
            btnAdvanceSearch.DefaultImage = null;
            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new System.Drawing.Point(203, 3);
            btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            btnAdvanceSearch.Name = "btnAdvanceSearch";
            btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            btnAdvanceSearch.ShortcutText = "F3";
            btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            btnAdvanceSearch.TabIndex = 19;
            btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(897, 0);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(145, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Location = new System.Drawing.Point(51, 4);
            btnView.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            btnView.ShortcutText = "O";
            btnView.Size = new System.Drawing.Size(90, 27);
            btnView.TabIndex = 2;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += btnView_Click;
            // 
            // viewer
            // 
            viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new System.Drawing.Point(0, 35);
            viewer.Name = "viewer";
            viewer.Size = new System.Drawing.Size(1042, 637);
            viewer.TabIndex = 12;
            viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.CrystalReport;
            // 
            // ReportCustomerRemovedPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1042, 672);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
