/*
 * Builds a Windows Forms report page that collects a date period plus branch, station, service and
 * activity filters, sends them as JSON to a report endpoint and shows the returned data in a
 * Crystal Reports viewer. The constructor builds the controls, registers the filter combos with an
 * advanced-filter dialog, fills the period picker and wires events. The Load handler then scopes
 * the combos to the model's stations and picks a default station. Changing the station rescopes
 * the service and activity combos. View validates the filters, expands "all" choices into explicit
 * id lists, serializes the parameters, fetches a DataSet and loads it into the report template
 * named by the model.
 */
using MelneDor.Domain;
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
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ModelLogics = MelneDor.Logics;
using CCDomain = MelneDor.Domain;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using MelneDor.Domain.Models;
using CrystalDecisions.CrystalReports.Engine;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.SearchModels;
using Newtonsoft.Json;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;

namespace MelneDor.Report.Interfaces
{
    public class ReportRequestChangeLocationListPage : ExPage, IPage
    {
        #region Variable

        /// <summary>
        /// Maps each filter combo's Name to the combo; the same dictionary is handed to the
        /// advanced-filter dialog, so names must stay unique.
        /// </summary>
        Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Advanced-filter dialog created in InitAdvanceFilter; InitEvent subscribes to it, so it
        /// must exist before InitEvent runs.
        /// </summary>
        CustomAdvanceFilter dig;
        ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = nameof(cboBranch),
            TextAll = Domain.Resources.Branch,
            DataSourceFn = (p) =>
            {
                return ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            },
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };

        /// <summary>
        /// Starts with StationIds { -1 } as a placeholder; the Load handler and station changes
        /// replace ExtSearchParamFn with real station ids.
        /// </summary>
        ExSearchListCombo cboService = new ExSearchListCombo()
        {
            Name = nameof(cboService),
            TextAll = Domain.Resources.Service,
            ExtDataSourceFn = (p) =>
            {
                return CCDropDownItemExtension.CCToDropDownItemModelList(MelneDor.Logics.TBaseAPILogic<CCDomain.Models.Service, int, ServiceAPI>.Instance.Search(p as ServiceSearch));
            },
            ExtSearchParamFn = () =>
            {
                var search = new ServiceSearch()
                {
                    StationIds = new List<int>() { -1 }
                };
                return search;
            }
        };

        ExSearchListCombo cboStatusTransition = new ExSearchListCombo()
        {
            Name = "Activity",
            TextAll = Zentalia.Domain.Resources.Activity,
            ExtDataSourceFn = (p) =>
            {
                // Groups transitions by ActionName and numbers the groups from 1, e.g. actions A,
                // B, A give items (1, A) and (2, B), leaving 0 free for the "all" entry; the ids
                // are positional, so View reads Name rather than Id.
                var items = MelneDor.Logics.TBaseAPILogic<StatusTransition, int, StatusTransitionAPI>.Instance.Search(p as StatusTransitionSearch)
                    .GroupBy(g => g.ActionName).Select((x, index) => new CCDomain.Models.Service() { Id = index + 1, Name = x.Key }).CCToDropDownItemModelList();
                return items;
            },
            ExtSearchParamFn = () => new StatusTransitionSearch()
        };

        ExSearchCombo cboStation = new ExSearchCombo()
        {
            Name = "cboStation",
            ExtDataSourceFn = (p) =>
            {
                return MelneDor.Logics.TBaseAPILogic<Station, int, StationAPI>.Instance.Search(p as StationSearch).CCToDropDownItemModelList();
            },
            ExtSearchParamFn = () => new StationSearch(),
            CustomSearchForm = () => new StationSearchDialog(null, false, false, false)
        };

        /// <summary>
        /// Set by inValid when a filter combo has no selection, and cleared whenever the dialog
        /// closes; Find reads it to decide whether to show the validation hint.
        /// </summary>
        bool _isAdvanceInvalid = false;

        #endregion Variable

        #region Properties

        public UserReportStationListModel Model { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Order matters: the controls and dialog must exist before Bind and InitEvent, and Model
        /// must be set before Bind reads its report setting.
        /// </summary>
        public ReportRequestChangeLocationListPage(UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();

            Model = model;

            Bind();
            InitEvent();
        }
        #endregion Constructors

        #region Implements Methods

        private void Bind()
        {
            var now = DateTime.Now;
            // The report setting's Rang value is cast to the picker's date-range enum, so both
            // enums must share numeric values.
            this.dtpPeroid.CustomDateRang = (Zentalia.Component.CustomDateRang)this.Model.ReportSource.ReportSetting.Rang;

            var peroids = ExReportDatePicker.GetPeroids(now);
            var today = ExReportDatePicker.GetPeriod(this.dtpPeroid.CustomDateRang, now);
            dtpPeroid.SetMaxDate(now);
            dtpPeroid.Items.AddRange(peroids.ToArray());
            dtpPeroid.Items.Add(today);
            // Preselects the current fiscal year regardless of the setting's range; the period
            // item built from the range is only appended to the list.
            dtpPeroid.SetSelectePeroid(DatePeroid.ThisFiscalYear);
        }

        private void InitEvent()
        {
            btnAdvanceSearch.Click += (e, a) => Find();
            this.dig.FormClosed += (e, a) =>
            {
                Validator.HideValidation(btnAdvanceSearch);
                _isAdvanceInvalid = false;
            };
            // Station-dependent setup is deferred to Load, which runs after the constructor has
            // assigned Model.
            this.Load += ReportRequestChangeLocationListPage_Load;
        }

        private async void ReportRequestChangeLocationListPage_Load(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () =>
            {
                var search = new ServiceSearch()
                {
                    StationIds = Model.StationIds
                };
                return search;
            };

            // Captured once: the first model station id, or 0 when StationIds is empty.
            int stationId = Model.StationIds.FirstOrDefault();
            cboStatusTransition.ExtSearchParamFn = () =>
            {
                var search = new StatusTransitionSearch()
                {
                    FromStationId = stationId
                };
                return search;
            };

            cboStation.CustomSearchForm = () => new StationSearchDialog(new StationSearch()
            {
                ChildrenIds = Model.StationIds
            }, false, false, false);

            // Picks the user's station with the lowest StationCode among the model's stations,
            // e.g. codes B02 and A01 give A01's id; 0 when none match.
            int defaultStationId = ModelLogics.CCShareValue.UserStations.Where(r => Model.StationIds.Contains(r.StationId)).OrderBy(x => x.StationCode).FirstOrDefault()?.StationId ?? 0;
            var defaultStation = await btnView.RunAsync(() => MelneDor.Logics.TBaseAPILogic<Station, int, StationAPI>.Instance.Find(defaultStationId));
            cboStation.SetValueForReport(defaultStation);
        }

        public void AddNew() { }

        public void Edit() { }

        /// <summary>
        /// async void, so the caller is not awaited and exceptions surface on the UI context.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        public void Remove() { }

        public async Task Search()
        {
            // Completes without loading anything; the report is built only by View.
            await Task.Delay(0);
        }
        #endregion Implements Methods
        #region Other Methods

        #region Report Methods
        /// <summary>
        /// Validates first and ignores the call while btnView is still running an earlier request.
        /// </summary>
        public async void View()
        {
            if (inValid() || btnView.Executing) return;

            List<int> userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            // An id of 0 is the "all" entry, so the selection is replaced with every service of
            // the model's stations; if that search returns nothing, the list keeps the 0.
            if (userServiceIds.Any(x => x == 0))
            {
                var serviceSearch = new ServiceSearch() { StationIds = Model.StationIds };
                var userServices = await btnView.RunAsync(() => MelneDor.Logics.TBaseAPILogic<CCDomain.Models.Service, int, ServiceAPI>.Instance.Search(serviceSearch));
                if (userServices?.Any() == true) userServiceIds = userServices.Select(s => s.Id).ToList();
            }

            // Wrapped as { id } objects so the JSON holds an array of objects rather than bare
            // numbers.
            var serviceIds = userServiceIds.Select(x => new { id = x });

            // A null selection yields an empty list; a 0 entry expands to all branches authorized
            // for the current company.
            List<int> branchIds = this.cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0)) branchIds = ModelLogics.CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();

            List<string> userActions = cboStatusTransition.SelectedItems.Select(x => x.Name).ToList();
            // The "all activities" caption is matched by its formatted text and replaced by the
            // single action "-".
            if (userActions.Any(x => x == string.Format(Domain.Resources.All_, Zentalia.Domain.Resources.Activity))) userActions = new List<string>() { "-" };
            var actions = userActions.Select(x => new { action = x.Trim() });

            // from is cut to midnight while to keeps the picker's full ToDate value.
            var param = new
            {
                from = this.dtpPeroid.SelectedPeroid.FromDate.Date,
                to = this.dtpPeroid.SelectedPeroid.ToDate,
                reportSourceId = this.Model.ReportSource.Id,
                stationId = new { id = cboStation.SelectedObject.Id },
                branchIds = branchIds.Select(x => new { id = x }),
                userServiceIds = serviceIds,
                actions = actions
            };

            var json = ModelLogics.TBaseAPILogic<ReportSource, int, ReportSourceAPILogic>.Instance.Serializer.Serialize(param);

            // A non-empty Script on the report source selects the custom-script report call;
            // otherwise the station report call is used with the same JSON.
            DataSet dataSet = !string.IsNullOrEmpty(Model.ReportSource.Script)
               ? await btnView.RunAsync(() => ModelLogics.TBaseAPILogic<ReportSource, int, ReportDynamicAPILogic>.Instance.DynamicReportCustom(Model.ReportSource.Script, json))
               : await btnView.RunAsync(() => ModelLogics.TBaseAPILogic<ReportSource, int, ReportDynamicAPILogic>.Instance.DynamicReportStation(json));

            // A null DataSet ends the method, leaving the viewer showing whatever it had before.
            if (dataSet == null)
            {
                return;
            }

            //Param
            var branch = this.cboBranch.SelectedObject.ItemObject as Branch;
            // When a combo's ItemObject is not of the expected type, the header falls back to the
            // combo's display text; D1 and D2 hold short-format dates.
            var service = this.cboService.SelectedObject.ItemObject as CCDomain.Models.Service;
            var station = this.cboStation.SelectedObject.ItemObject as CCDomain.Models.Station;
            Dictionary<string, object> reportHeader = new Dictionary<string, object>()
            {
                { "D1", this.dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate])},
                {"D2",this.dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate]) },
                {"Branch", branch?.Name ?? cboBranch.Text },
                {"Service", service?.Name ?? cboService.Text },
                {"FilterStation", station?.Name ?? cboStation.Text }
            };

            List<DataTable> dataTables = dataSet.Tables.OfType<DataTable>().ToList();
            ReportDocument report = await btnView.RunAsync(() =>
            {
                // The report template is loaded from the source's FileName with every table of the
                // DataSet and the header values, then titled with the source name.
                var data = ReportHelper.Instance.Load(Model.ReportSource.FileName, dataTables, reportHeader);
                data.SummaryInfo.ReportTitle = Model.ReportSource.Name;
                return data;
            });

            if (report != null)
            {
                viewer.View(report);
            }
        }
        #endregion Report Methods

        /// <summary>
        /// Does nothing while a report is loading; the dialog receives inValid as its validator.
        /// </summary>
        public void Find()
        {
            if (btnView.Executing) return;
            Validator.HideValidation(btnAdvanceSearch);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                // After OK, the report runs only when the View button is usable.
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }
            // The FormClosed handler clears the flag when the dialog closes, so a true value here
            // comes from the inValid call that View makes synchronously before its first await.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
            }
        }

        private void InitAdvanceFilter()
        {
            // The current branch is preselected before the combo is registered as a filter.
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>()
            {
                { cboBranch.Name, cboBranch },
                { cboStation.Name, cboStation },
                { cboService.Name, cboService },
                { cboStatusTransition.Name, cboStatusTransition},
            };
            this.cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;
            _advanceFilters.IniAdvanceFilter();
            this.dig = new CustomAdvanceFilter(_advanceFilters, inValid);

            // Forces handle creation so every filter control exists before SelectedValue is set
            // and before the dialog shows it.
            foreach (Control c in _advanceFilters.Values)
            {
                if (c is ExSearchListCombo s)
                {
                    if (!c.IsHandleCreated) c.CreateControl();
                    if (s.SelectedItems.Any())
                    {
                        // Aligns SelectedValue with the first preselected item, such as the branch
                        // set above.
                        s.SelectedValue = s.SelectedItems[0].Id;
                    }
                }
                else if (c is ComboBox cb)
                {
                    if (!c.IsHandleCreated) cb.CreateControl();
                }
            }
        }

        /// <summary>
        /// Rescopes the service and activity combos to the newly chosen station and resets both to
        /// the "all" entry (value 0) with an "All ..." caption.
        /// </summary>
        private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () =>
            {
                var search = new ServiceSearch()
                {
                    IgnoreUserStation = true,
                    StationIds = new List<int>() { (int)(this.cboStation.SelectedValue ?? -1) }
                };
                return search;
            };

            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(CCDomain.Resources.All_, CCDomain.Resources.Service);

            // Snapshot taken now, so later searches use the station chosen at this change, not a
            // later one.
            int stationId = (int)(cboStation.SelectedValue ?? -1);
            cboStatusTransition.ExtSearchParamFn = () =>
            {
                var search = new StatusTransitionSearch()
                {
                    FromStationId = stationId
                };
                return search;
            };

            cboStatusTransition.SelectedValue = 0;
            cboStatusTransition.Choose = string.Format(CCDomain.Resources.All_, Zentalia.Domain.Resources.Activity);
        }

        /// <summary>
        /// Returns true when the page is not ready to run; a missing period returns early without
        /// setting the flag or showing the hint.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!Validator.IsSelected(this.dtpPeroid)) return true;
            else if (!this.cboBranch.IsSelected() | !this.cboStation.IsSelected() |
                !this.cboService.IsSelected() | !this.cboStatusTransition.IsSelected())
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue);
                return true;
            }
            return false;
        }

        #endregion Other Methods

        #region Event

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

        #endregion Event

        #region Key

        /// <summary>
        /// Ctrl+O runs View and F3 opens the dialog; returning true marks the key handled so it
        /// goes no further.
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

        #endregion Key

        #region Windows Form Designer generated code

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
        /// Releases designer components before the base control's own disposal.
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
        /// Lays out a top bar with the period picker and advanced-search button on the left and the
        /// View button docked right, above a Crystal Reports viewer filling the rest; only
        /// btnView's Click is wired here.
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
            this.graPanel1.Size = new System.Drawing.Size(1042, 35);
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
            this.flowLayoutPanel2.Size = new System.Drawing.Size(897, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(0, 4);
            this.dtpPeroid.Margin = new Padding(0, 4, 3, 3);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 3;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(203, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 19;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(897, 0);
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
            this.btnView.TabIndex = 2;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1042, 637);
            this.viewer.TabIndex = 12;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // ReportRequestChangeLocationListPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 672);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ReportRequestChangeLocationListPage";
            this.Text = "ReportRequestChangeLocationListPage";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
