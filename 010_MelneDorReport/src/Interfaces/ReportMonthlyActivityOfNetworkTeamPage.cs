/*
 * Shows a monthly network-team activity report on a Windows Forms page, rendered in a Crystal
 * report viewer. The period picker sits on the page, while the branch, station and service pickers
 * live in an advanced-filter dialog that validates them through inValid. View turns the chosen
 * filters into a JSON request, loads the report source, runs its dynamic query and loads the
 * report file with the returned tables and a header dictionary. Changing the station rebuilds the
 * service search so services are filtered by that station, and the Load handler picks a default
 * station.
 */
using CrystalDecisions.Shared;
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
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;

namespace MelneDor.Report.Interfaces
{
    public class ReportMonthlyActivityOfNetworkTeamPage : ExPage, IPage
    {

        #region Data Members

        /// <summary>
        /// Filter controls keyed by their Name and handed to the advanced-filter dialog, so each
        /// control needs a distinct Name.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Multi-select branch picker fed from ShareAPI; an item with Id 0 in its selection is
        /// treated by View as all authorized branches.
        /// </summary>
        private readonly ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = nameof(cboBranch),
            TextAll = Domain.Resources.Branch,
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };
        private readonly ExSearchCombo cboStation = new ExSearchCombo()
        {
            Name = nameof(cboStation),
            ExtDataSourceFn = p => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch()
        };
        /// <summary>
        /// Service picker whose first search uses station id -1, until
        /// CboStation_SelectedIndexChanged swaps in the selected station.
        /// </summary>
        private readonly ExSearchListCombo cboService = new ExSearchListCombo()
        {
            Name = nameof(cboService),
            TextAll = Domain.Resources.Service,
            ExtDataSourceFn = p =>
            ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch() { IgnoreUserStation = true, StationIds = new List<int> { -1 } }
        };

        /// <summary>
        /// Advanced-filter dialog built in InitAdvanceFilter with inValid as its validation
        /// callback.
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
        /// Set by inValid when a filter combo is unselected and cleared by dig_FormClosed; Find
        /// reads it after the dialog returns.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        #endregion

        #region Constructors

        public ReportMonthlyActivityOfNetworkTeamPage(UserReportStationListModel model)
        {
            // The order matters: InitializeComponent creates dtpPeroid and the buttons that later
            // steps use, and InitEvent subscribes to dig, which only exists after
            // InitAdvanceFilter.
            InitializeComponent();
            InitAdvanceFilter();
            Model = model;
            Bind();
            InitEvent();
        }

        #endregion

        #region Properties

        public UserReportStationListModel Model { get; set; }

        #endregion

        #region Events Handler

        private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the service search so it returns only services of the chosen station, or
            // uses -1 when no station is selected.
            cboService.ExtSearchParamFn = () => new ServiceSearch
            {
                IgnoreUserStation = true,
                StationIds = new List<int>() {(int)(cboStation.SelectedValue ?? -1)}
            };
            // Resets the service selection to 0, which View expands to every service of the user's
            // stations.
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(Domain.Resources.All_, Domain.Resources.Service);
        }

        #endregion

        #region Methodss

        /// <summary>
        /// Fills the period picker with one as-of-date period for today and selects it, with today
        /// as the latest selectable date.
        /// </summary>
        private void Bind()
        {
            var currentDate = DateTime.Now;
            dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
            dtpPeroid.Items.Clear();
            var peroids = ExReportDatePicker.GetPeroids(currentDate);
            var yearPeroid =
                ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, currentDate, false);
            dtpPeroid.SetMaxDate(currentDate);
            dtpPeroid.Items.Add(yearPeroid);
            dtpPeroid.SelectedIndex = 0;
        }
        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
        }
        #endregion

        #region IPage Members

        public void AddNew()
        {

        }

        public void Edit()
        {

        }

        /// <summary>
        /// async void, so an exception from Search is not returned to the caller.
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
        #endregion

        #region View report

        private bool InValid()
        {
            // Only the period is checked here; the other filters are validated by inValid when the
            // dialog closes.
            if (!dtpPeroid.IsSelected(TabAlignment.Right))
            {
                return true;
            }

            return false;
        }

        public async void View()
        {
            // btnView.Executing prevents a second run while one is still loading.
            if (InValid()
                || btnView.Executing) return;

            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();

            // An Id of 0 in the selection expands to all authorized branches of the current
            // company; for example a selection of {0} becomes every authorized branch id.
            if (branchIds.Any(x => x == 0))
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();

            if (userServiceIds.Any(x => x == 0))
                userServiceIds = CCShareValue.UserStations.SelectMany(x => x.UserServices.Select(k => k.ServiceId)).Distinct().ToList();
            // Ids are wrapped as objects so the JSON carries them as a list of {Id: x}.
            var serviceIds = userServiceIds.Select(x => new { Id = x });

            if (cboStation.SelectedValue == null) return;
            var stationId = (int)cboStation.SelectedValue;

            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate.Date,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                ReportSourceId = Model.ReportSource.Id,
                StationId = stationId,
                ServiceIds = serviceIds,
                BranchIds = branchIds.Select(x => new {Id = x})
            });
            // Each RunAsync call runs its work through btnView; the report source is reloaded so
            // that its Script and FileName are current.
            var reportSource = await btnView.RunAsync(() =>
            {
                return ReportSourceAPILogic.Instance.Find(Model.ReportSource.Id, false);
            });

            var value = await btnView.RunAsync(() =>
            {
                // An empty Script uses the standard station query; otherwise the source's own
                // script runs with the same JSON.
                return string.IsNullOrEmpty(reportSource.Script)
                    ? ReportDynamicAPILogic.Instance.DynamicReportStation(json)
                    : ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json);
            });

            if (value == null)
            {
                return;
            }

            // When the selection is not a single Branch, the header falls back to the combo's
            // text.
            Branch branch = cboBranch.SelectedObject.ItemObject as Branch;
            Station station = cboStation.SelectedObject.ItemObject as Station;

            var dataTables = value.Tables.OfType<System.Data.DataTable>().ToList();
            // Header values for the report: D1 and D2 are the period bounds formatted as date
            // only.
            var reportHeader = new Dictionary<string, object>()
            {
                {
                    "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime
                        [FormatHelper.DateTimeType.DateOnly])
                },
                {
                    "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime
                        [FormatHelper.DateTimeType.DateOnly])
                },
                {"Branch", branch?.Name ?? cboBranch.Text},
                {"Station", station.Name}
            };

            var report = await btnView.RunAsync(() =>
            {
                // The report file named by the source is filled with every returned table and the
                // header, and then titled with the source name.
                var tmp = ReportHelper.Instance.Load(reportSource.FileName, dataTables, reportHeader);
                tmp.SummaryInfo.ReportTitle = reportSource.Name;
                return tmp;
            });
            if (report != null)
            {
                viewer.View(report);
            }
        }

        #endregion

        #region Advance Search

        /// <summary>
        /// Opens the advanced-filter dialog modally and shows the report on OK, but only while the
        /// View button is enabled and visible.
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

        private void InitAdvanceFilter()
        {
            // Preselects the current ShareAPI branch before the filters are registered.
            cboBranch.SetValue(ShareAPI.Instance.Branch as Branch);
            _advanceFilters = new Dictionary<string, Control>
            {
                {cboBranch.Name, cboBranch},
                {cboStation.Name, cboStation},
                {cboService.Name, cboService}
            };
            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;
            ControlExt.IniAdvanceFilter(_advanceFilters);
            // inValid is passed as the callback the dialog uses to check the filters.
            dig = new CustomAdvanceFilter(_advanceFilters, inValid);
            // Creates the handle of any filter control that lacks one before values are set on it;
            // for list combos, the first selected item's Id also becomes SelectedValue.
            foreach (Control control in _advanceFilters.Values)
            {
                if (control is ExSearchListCombo combo)
                {
                    if (!control.IsHandleCreated)
                    {
                        control.CreateControl();
                    }

                    if (combo.SelectedItems.Any()) combo.SelectedValue = combo.SelectedItems[0].Id;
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
        /// Returns true when a filter is missing; only the branch, station and service check sets
        /// _isAdvanceInvalid and shows the message.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected(TabAlignment.Right))
            {
                return true;
            }
            // The non-short-circuit | evaluates all three IsSelected calls instead of stopping at
            // the first one that fails.
            if (!cboBranch.IsSelected(TabAlignment.Right)
                | !cboStation.IsSelected(TabAlignment.Right)
                | !cboService.IsSelected(TabAlignment.Right))
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                return true;
            }
            return false;
        }
        #endregion

        #region Events Handler

        private void btnView_Click(object sender, EventArgs e) { View(); }
        private void btnAdvanceSearch_Click(object sender, EventArgs e) { Find(); }
        /// <summary>
        /// Closing the dialog clears the message and the flag, so old validation state does not
        /// carry into the next Find.
        /// </summary>
        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }

        /// <summary>
        /// Ctrl+O runs View and F3 runs Find; returning true marks the key as handled, and all
        /// other keys go to the base class.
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
            // Station search dialogs opened from the combo are limited to the report model's
            // station ids.
            cboStation.CustomSearchForm = () => new StationSearchDialog(new StationSearch()
            {
                ChildrenIds = Model.StationIds
            });
            // The default is the user station with the lowest StationCode among the model's
            // stations, or id 0 when there is none.
            var defaultStationId = CCShareValue.UserStations
                .Where(r => Model.StationIds.Contains(r.StationId))
                .OrderBy(x => x.StationCode).FirstOrDefault()?.StationId ?? 0;
            // The default station is fetched through btnView and then written into the station
            // combo.
            var defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId));

            Report.Helpers.Extension.SetValueForReport(cboStation, defaultStation);
        }
        #endregion
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: a top panel holds the period picker and advanced-search button, with
        /// View docked at its right and the viewer filling the rest; the advanced-search click is
        /// wired in InitEvent rather than here.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            dtpPeroid = new ExReportDatePicker();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnView = new ExButtonLoading();
            viewer = new ExReportViewer();
            btnAdvanceSearch = new ExButtonLoading();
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
            graPanel1.Corners = Corners.All;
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
            graPanel1.ImagePosition = ImagePositions.BottomCenter;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(946, 35);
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
            flowLayoutPanel2.Size = new System.Drawing.Size(801, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new System.Drawing.Point(4, 4);
            dtpPeroid.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new System.Drawing.Size(200, 27);
            dtpPeroid.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(801, 0);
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
            btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnView.ShortcutText = "O";
            btnView.Size = new System.Drawing.Size(90, 27);
            btnView.TabIndex = 0;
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
            viewer.Size = new System.Drawing.Size(946, 476);
            viewer.TabIndex = 12;
            viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // btnAdvanceSearch
            // 
            btnAdvanceSearch.DefaultImage = null;
            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new System.Drawing.Point(207, 3);
            btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            btnAdvanceSearch.Name = "btnAdvanceSearch";
            btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdvanceSearch.ShortcutText = "F3";
            btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            btnAdvanceSearch.TabIndex = 4;
            btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // ReportStationPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(946, 511);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "ReportStationPage";
            Text = "ReportSourceServicePage";
            Load += ReportStationPage_Load;
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
    }
}
