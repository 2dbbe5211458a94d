/*
 * Builds a WinForms report page for file transfers of type in, out or current, and renders the
 * result in an embedded report viewer. The top bar holds the type, the report pattern and the date
 * period. A modal dialog holds the advance filters: branch, station, service, customer class and
 * date rule. On load a default station is chosen and BindAsync fills the bar. Changing the type
 * reloads the pattern choices. View checks the inputs with inValid, serializes them to JSON,
 * fetches a DataSet through a report API and loads the pattern's report file. inValid also sets
 * _isAdvanceInvalid, which Find reads to decide whether to show the hint again.
 */
using Component = Zentalia.Component;
using Newtonsoft.Json;
using Zentalia.Base.Logics;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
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
using MelneDorResource = MelneDor.Domain.Resources;
using res = Zentalia.Domain.Resources;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using CustomDateRang = Zentalia.Component.CustomDateRang;
using CustomerClassSearch = MelneDor.Domain.SearchModels.CustomerClassSearch;

namespace MelneDor.Report.Interfaces
{
    public class ReportFileTransferPage : ExPage, IPage
    {
        /// <summary>
        /// Maps each control's Name to the control and is shared by ControlExt.IniAdvanceFilter and
        /// the dialog. The keys come from the Name properties, so they must be unique, because the
        /// collection initializer throws on a duplicate key.
        /// </summary>
        Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Created in InitAdvanceFilter, so it is null until that method has run; InitEvent
        /// subscribes to its FormClosed event.
        /// </summary>
        Component.Interfaces.CustomAdvanceFilter dig;
        /// <summary>
        /// Replaced by SetCboPatternAsync for each type. cboPattern's search-parameter lambda reads
        /// this field when it is invoked, not when it is created, so it always sees the latest
        /// list.
        /// </summary>
        List<string> reportNames;
        #region Component

        GRAPanel graPanel1;
        FlowLayoutPanel flowLayoutPanel2;
        FlowLayoutPanel flowLayoutPanel1;
        ExButtonLoading btnView;
        ColorWithAlpha colorWithAlpha1;
        ExReportViewer viewer;
        ComboBox cboTemplate;
        ExReportDatePicker dtpPeroid;
        ExButtonLoading btnAdvanceSearch;

        ExSearchCombo cboPattern;

        /// <summary>
        /// In View a selected item with Id 0 is treated as all branches and expanded to the
        /// company's authorized branches; InitAdvanceFilter preselects the current branch.
        /// </summary>
        ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = nameof(cboBranch),
            TextAll = MelneDorResource.Branch,
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };

        /// <summary>
        /// Its selection decides the station ids sent by View and, through
        /// CboStation_SelectedIndexChanged, which services cboService offers.
        /// </summary>
        ExSearchCombo cboStation = new ExSearchCombo()
        {
            Name = nameof(cboStation),
            ExtDataSourceFn = p => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new StationSearch(),
            CustomSearchForm = () => new StationSearchDialog()
        };

        /// <summary>
        /// Until a station is chosen, services are searched with station id -1 and
        /// IgnoreUserStation set; the station change handler replaces this parameter function.
        /// </summary>
        ExSearchListCombo cboService = new ExSearchListCombo()
        {
            Name = nameof(cboService),
            TextAll = MelneDorResource.Service,
            ExtDataSourceFn = p => ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch() { IgnoreUserStation = true, StationIds = new List<int>() { -1 } }
        };

        /// <summary>
        /// The Name is taken from the resource member name, and it becomes this control's key in
        /// _advanceFilters.
        /// </summary>
        ExSearchListCombo cboCustomerClass = new ExSearchListCombo()
        {
            Name = nameof(Domain.Resources.CustomerRequestType),
            TextAll = MelneDorResource.CustomerRequestType,
            ExtDataSourceFn = p => ReportSourceAPILogic.Instance.GetCustomerClass(p as CustomerClassSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new CustomerClassSearch()
        };
        /// <summary>
        /// Filled from the ReportDateRule enum; View casts its selected value to int and sends it
        /// as SystemDateRule.
        /// </summary>
        ComboBox cboReportDateRule = new ComboBox()
        {
            Name = nameof(cboReportDateRule)
        };

        System.ComponentModel.IContainer components = null;

        #endregion
        #region Collapse

        /// <summary>
        /// True only while inValid has found an advance filter with no value; it is cleared at the
        /// start of each inValid run and when the dialog closes.
        /// </summary>
        bool _isAdvanceInvalid = false;

        #endregion

        /// <summary>
        /// The order matters: InitializeComponent creates the buttons, InitAdvanceFilter creates
        /// dig, and InitEvent subscribes to both, so swapping the last two would subscribe on a
        /// null dig.
        /// </summary>
        public ReportFileTransferPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            InitEvent();
        }

        /// <summary>
        /// Fills the type list from the enum and loads the patterns for that type. It then builds
        /// the period list from the standard periods ending now, adds a custom period with no
        /// preset range, caps the picker at now and selects this month.
        /// </summary>
        async Task BindAsync()
        {
            cboTemplate.SetDataSource<ReportFileTransferType>("");
            await SetCboPatternAsync();
            DateTime maxDate = DateTime.Now;
            dtpPeroid.CustomDateRang = CustomDateRang.None;
            var peroids = ExReportDatePicker.GetPeroids(maxDate);
            var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);
            dtpPeroid.SetMaxDate(maxDate);
            dtpPeroid.Items.AddRange(peroids.ToArray());
            dtpPeroid.Items.Add(customPeroid);
            dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
        }

        #region Event

        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
            cboTemplate.SelectedIndexChanged += CboTemplate_SelectedIndexChangedAsync;
        }

        /// <summary>
        /// Reloads the pattern choices and the default pattern whenever another transfer type is
        /// picked.
        /// </summary>
        private async void CboTemplate_SelectedIndexChangedAsync(object sender, EventArgs e)
        {
            await SetCboPatternAsync();
        }

        #endregion


        #region Interface update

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

        /// <summary>
        /// Maps the selected type to a default report name and the list of allowed names, for
        /// example Out gives the default ReportFileTransferOut2 and the list Out2 plus
        /// ReportFileTransfer11. It points cboPattern's search at report sources with those names,
        /// ordered by Id, and preselects the first source named like the default, or null when none
        /// is found.
        /// </summary>
        async Task SetCboPatternAsync()
        {
            string defaultReport = string.Empty;
            // The as-cast yields null when nothing or a non-enum value is selected, so the
            // fallback makes In the default type.
            var Template = cboTemplate.SelectedValue as ReportFileTransferType? ?? ReportFileTransferType.In;
            if (Template == ReportFileTransferType.In)
            {
                defaultReport = MelneDorResource.ReportFileTransferIn2;
                reportNames = new List<string>() { MelneDorResource.ReportFileTransferIn2, MelneDorResource.ReportFileTransfer11 };
            }
            else if (Template == ReportFileTransferType.Out)
            {
                defaultReport = MelneDorResource.ReportFileTransferOut2;
                reportNames = new List<string>() { MelneDorResource.ReportFileTransferOut2, MelneDorResource.ReportFileTransfer11 };
            }
            else if (Template == ReportFileTransferType.Current)
            {
                defaultReport = MelneDorResource.ReportFileTransferCurrent2;
                reportNames = new List<string>() { MelneDorResource.ReportFileTransferCurrent2, MelneDorResource.ReportFileTransfer11 };
            }
            cboPattern.ExtDataSourceFn = p => ReportSourceAPILogic.Instance.Search(p as MelneDor.Domain.SearchModels.ISearchModel).OrderBy(x => x.Id).CCToDropDownItemModelList();
            cboPattern.ExtSearchParamFn = () => new ReportSourceSearch()
            {
                ReportNames = reportNames
            };
            // Task.Run keeps the synchronous search off the UI thread, and the await resumes on
            // the UI context before cboPattern is touched.
            List<ReportSource> reportSources = await Task.Run(() => ReportSourceAPILogic.Instance.Search(new ReportSourceSearch()
            {
                ReportNames = new List<string> { defaultReport }
            }));
            cboPattern.SetValueForReport(reportSources?.FirstOrDefault());
        }
        #endregion

        #region api
        /// <summary>
        /// Returns early when any input is missing or a request is already running. It gathers
        /// every filter into an anonymous object and sends it as JSON. When the pattern has a
        /// Script, DynamicReportCustom is used; otherwise DynamicReportStation is used. A null
        /// DataSet or a null report ends the method without changing the viewer.
        /// </summary>
        public async void View()
        {
            if (inValid() || btnView.Executing)
                return;

            var stationIds = new List<int>();
            var station = cboStation.SelectedObject.ItemObject as Station;
            // A child station (ParentId not 0) is sent alone. A top-level station is replaced by
            // the user's stations under it, without duplicates: for parent 5 with user stations 7,
            // 8 and 8 the list becomes [7, 8], and 5 itself is left out.
            if (station.ParentId != 0)
            {
                stationIds.Add(station.Id);
            }
            else
            {
                var childIds = CCShareValue.UserStations.Where(x => x.ParentId == station.Id)
                                                  .Select(k => k.StationId).Distinct();
                stationIds.AddRange(childIds);
            }
            var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
            // Service id 0 stands for all services. It is replaced by every service found for the
            // selected station; when that search returns null or nothing, the list keeps the 0.
            if (userServiceIds.Any(x => x == 0))
            {
                var serviceSearch = new ServiceSearch()
                {
                    StationIds = new List<int>() { (int)(cboStation.SelectedValue ?? -1) },
                    IgnoreUserStation = true
                };
                var userServices = await btnView.RunAsync(() => ServiceAPI.Instance.Search(serviceSearch));
                if (userServices?.Any() == true)
                    userServiceIds = userServices.Select(s => s.Id).ToList();
            }
            // Each id is wrapped in an object with a ServiceId member, the same shape used for
            // station, branch and customer class lists in the parameters.
            var serviceIds = userServiceIds.Select(x => new { ServiceId = x });
            // The direct cast relies on inValid having confirmed that a type is selected.
            var Type = (ReportFileTransferType)cboTemplate.SelectedValue;
            var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0)) branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();
            var reportSource = cboPattern.SelectedObject.ItemObject as ReportSource;
            var userCustomerClass = cboCustomerClass.SelectedItems!.Select(x => x.Name).ToList();
            // The "all" entry is found by comparing display text with the formatted All_ resource,
            // so that text must match exactly. When it is chosen, the list becomes the single
            // value "-".
            if (userCustomerClass.Any(x => x == string.Format(MelneDorResource.All_, MelneDorResource.CustomerRequestType))) userCustomerClass = new List<string>() { "-" };
            var customerClass = userCustomerClass.Select(x => new { CustomerClass = x });
            // The In type uses its resource text alone, while Out and Current get a fixed suffix
            // appended to theirs.
            string title = Type == ReportFileTransferType.In ? MelneDorResource.ReportFileTransferType_In : Type == ReportFileTransferType.Out? MelneDorResource.ReportFileTransferType_Out+ "ពី" : MelneDorResource.ReportFileTransferType_Current+ "ពី";
            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid!.FromDate.Date,
                ToDate = dtpPeroid.SelectedPeroid!.ToDate,
                Type = Type,
                rptName = title,
                ReportSourceId = reportSource.Id,
                StationId = station.Id,
                StationIds = stationIds.Select(x => new { StationId = x }),
                BranchIds = branchIds.Select(x => new { BranchId = x }),
                ServiceIds = serviceIds,
                CustomerClass = customerClass,
                SystemDateRule = (int)cboReportDateRule.SelectedValue!
            };
            var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);
            DataSet dataSet = null;
            dataSet = !string.IsNullOrEmpty(reportSource.Script)
                ? await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json))
                : await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            if (dataSet is null)
            {
                return;
            }
            // The as-casts give null when the selected object is of another type, and the header
            // then falls back to the combo's visible text.
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var service = cboService.SelectedObject.ItemObject as Service;

            // These keys and values are handed to ReportHelper.Load together with the data tables;
            // the dates use the date-only format.
            var reportHeader = new Dictionary<string, object>()
            {
                { "D1", dtpPeroid.SelectedPeroid!.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly]) },
                { "D2", dtpPeroid.SelectedPeroid!.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly]) },
                { "Branch", branch?.Name ?? cboBranch.Text },
                { "Service", service?.Name ?? cboService.Text },
                { "ReportDateRule", cboReportDateRule.Text },
                { "CustomerClass", cboCustomerClass.Text },

            };
            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();
            // The report title is overwritten with the pattern's name after loading.
            var report = await btnView.RunAsync(() =>
            {
                var report = ReportHelper.Instance.Load(reportSource.FileName, dataTables, reportHeader);
                report.SummaryInfo.ReportTitle = reportSource.Name;
                return report;
            });

            if (report is not null)
            {
                viewer.View(report);
            }
        }

        /// <summary>
        /// Hides any earlier hint and opens the advance filter dialog. On OK it runs View, but only
        /// if the view button is enabled and visible. dig_FormClosed clears the flag while the
        /// dialog closes, so a true value below can only come from the View call above.
        /// </summary>
        public void Find()
        {
            if (btnView.Executing)
            {
                return;
            }
            Zentalia.Component.Helpers.Validator.HideValidation(btnAdvanceSearch);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, res.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }
        #endregion

        #region Init
        /// <summary>
        /// Preselects the current branch and fills the date rule list. It registers the five
        /// filters and hooks the station change, then builds the dialog with inValid as its
        /// validator. Each combo gets a window handle before its value is set; a multi-select combo
        /// copies its first selected item's Id into SelectedValue. Finally the date rule defaults
        /// to SystemDate.
        /// </summary>
        void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            cboReportDateRule.SetDataSource<ReportDateRule>("");
            _advanceFilters = new()
            {
                { cboBranch.Name,cboBranch },
                {cboStation.Name,cboStation },
                { cboService.Name,cboService },
                { cboCustomerClass.Name, cboCustomerClass },
                { cboReportDateRule.Name,cboReportDateRule }
            };
            cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;
            ControlExt.IniAdvanceFilter(_advanceFilters);
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, false);
            foreach (var control in _advanceFilters.Values)
            {
                if (control is ExSearchListCombo item)
                {
                    if (!control.IsHandleCreated)
                    {
                        control.CreateControl();
                    }
                    if (item.SelectedItems.Any())
                    {
                        item.SelectedValue = item.SelectedItems[0].Id;
                    }
                }
                else if (control is ComboBox comboBox)
                {
                    if (!control.IsHandleCreated)
                    {
                        comboBox.CreateControl();
                    }
                }
            }
            cboReportDateRule.SelectedValue = ReportDateRule.SystemDate;
        }

        /// <summary>
        /// Reloads services for the new station, or for -1 when none is selected, then resets the
        /// service choice to 0, the all entry.
        /// </summary>
        private void CboStation_SelectedIndexChanged(object? sender, EventArgs e)
        {
            cboService.ExtSearchParamFn = () => new ServiceSearch() { IgnoreUserStation = true, StationIds = new List<int>() { (int)(cboStation.SelectedValue ?? -1) } };
            cboService.SelectedValue = 0;
            cboService.Choose = string.Format(MelneDorResource.All_, MelneDorResource.Service);
        }

        #endregion
        /// <summary>
        /// Returns true when View must not run. A missing type or period returns true with no flag
        /// and no hint. Otherwise all five advance filters must have a value; if any lacks one, the
        /// flag is set and a hint appears on the advance search button. Because &amp;= on bool does
        /// not short-circuit, IsSelected is called on every control.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            var returnType = cboTemplate.IsSelected();
            returnType &= dtpPeroid.IsSelected();
            if (!returnType)
            {
                return true;
            }

            var isInvaid = cboBranch.IsSelected();
            isInvaid &= cboStation.IsSelected();
            isInvaid &= cboService.IsSelected();
            isInvaid &= cboCustomerClass.IsSelected();
            isInvaid &= cboReportDateRule.IsSelected();
            if (!isInvaid)
            {
                _isAdvanceInvalid = true;
                Validator.ShowValidation(btnAdvanceSearch, res.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }
            return false;
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void btnAdvanceSearch_Click(object? sender, EventArgs e)
        {
            Find();
        }
        /// <summary>
        /// Clears both the hint and the flag whenever the dialog closes, whatever its result.
        /// </summary>
        void dig_FormClosed(object? sender, FormClosedEventArgs e)
        {
            Validator.HideValidation(btnAdvanceSearch);
            _isAdvanceInvalid = false;
        }
        /// <summary>
        /// Ctrl+O runs View and F3 runs Find, matching the shortcut texts on the two buttons;
        /// returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.O))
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

        private async void ReportFileTransferPage_Load(object sender, EventArgs e)
        {
            // The default station is the user's station with the lowest StationCode; with no user
            // stations, id 0 is looked up.
            int defaultStationId = CCShareValue.UserStations.OrderBy(x=>x.StationCode).FirstOrDefault()?.StationId ?? 0;
            var defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId, false));
            cboStation.SetValueForReport(defaultStation);
            // BindAsync runs only after the default station is set.
            await BindAsync();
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
        /// Lays out a top panel holding a left flow panel (type, pattern, period, advance search)
        /// and a right-to-left panel with the view button; the viewer fills the rest of the page.
        /// Only btnView.Click and Load are wired here, and the other events are wired in InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.cboTemplate = new ComboBox();
            this.dtpPeroid = new ExReportDatePicker();
            this.btnAdvanceSearch = new ExButtonLoading();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.cboPattern = new ExSearchCombo();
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
            this.graPanel1.ImagePosition = ImagePositions.MiddleCenter;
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
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.cboPattern);
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(897, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(0, 4);
            this.cboTemplate.Margin = new Padding(0, 4, 3, 3);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboTemplate.TabIndex = 11;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(406, 4);
            this.dtpPeroid.Margin = new Padding(0, 4, 3, 3);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 3;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(609, 3);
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
            this.viewer.Viewer = ExReportViewer.ViewerType.Default;
            // 
            // cboPattern
            // 
            this.cboPattern.Choose = "";
            this.cboPattern.CustomSearchForm = null;
            this.cboPattern.DataSourceFn = null;
            this.cboPattern.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPattern.ExtDataSourceFn = null;
            this.cboPattern.ExtSearchParamFn = null;
            this.cboPattern.FormattingEnabled = true;
            this.cboPattern.IsGirdViewColumn = false;
            this.cboPattern.LoadAll = true;
            this.cboPattern.Location = new System.Drawing.Point(203, 4);
            this.cboPattern.Margin = new Padding(0, 4, 3, 3);
            this.cboPattern.Name = "cboPattern";
            this.cboPattern.SearchParamFn = null;
            this.cboPattern.SelectedItems = null;
            this.cboPattern.SelectedObject = null;
            this.cboPattern.ShowAll = false;
            this.cboPattern.Size = new System.Drawing.Size(200, 27);
            this.cboPattern.TabIndex = 20;
            this.cboPattern.TextAll = "";
            // 
            // ReportFileTransferPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 672);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ReportFileTransferPage";
            this.Text = "ReportSourceServicePage";
            this.Load += new EventHandler(this.ReportFileTransferPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
