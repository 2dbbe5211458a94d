/*
 * Builds a report page that collects a period and six multi-select filters, turns them into a JSON
 * parameter, fetches bill detail rows from the billing report API, and either renders them in a
 * Crystal Reports viewer or writes a gzipped CSV for download. The constructor builds the
 * controls, sets up the branch-to-transformer/billing-cycle and transformer-to-feeder cascades,
 * and creates the advance filter dialog. Reload fills the period picker from the last run date,
 * only on its first call. inValid gates each entry point and sets _isAdvanceInvalid, which Find
 * reads. Results are cached per template in Caching, matched on the exact JSON string:
 * GetDataSource fills an entry, View and DownloadCsv add the header and title, and WriteCsvData
 * stores the CSV path.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Billing
{
    /// <summary>
    /// Represents the report page displaying the active energy bill details.
    /// </summary>
    public class ActiveEnergyBillDetailPage : ExPage, IPageReport, ICachedReport
    {
        #region Fields

        /// <summary>
        /// Set by inValid when a period is chosen but some filter combo has no selection; Find
        /// reads it after the dialog closes to decide whether to show the validation message.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        /// <summary>
        /// Maps each filter combo's Name to the combo; built in InitAdvanceFilter and handed to the
        /// advance filter dialog.
        /// </summary>
        Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Advance filter dialog created in InitAdvanceFilter with inValid passed as a delegate;
        /// Find shows it modally.
        /// </summary>
        Component.Interfaces.CustomAdvanceFilter dig;
        #region components

        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private IContainer components = null;

        /// <summary>
        /// Each combo loads its items through DataSourceFn, using the search object that
        /// SearchParamFn returns; InitAdvanceFilter and cbo_SelectedChanged later replace
        /// SearchParamFn on the transformer, billing cycle and feeder combos so their lists follow
        /// the parent selections.
        /// </summary>
        private Component.ExSearchListCombo cboBranch = new Component.ExSearchListCombo { Name = "cboBranch", DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(), SearchParamFn = () => new BranchSearch(), TextAll = Resources.Branch };
        private Component.ExSearchListCombo cboBillingCycle = new Component.ExSearchListCombo { Name = "cboBillingCycle", DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(), SearchParamFn = () => new BillingCycleSearch(), TextAll = Resources.BillingCycle };
        private Component.ExSearchListCombo cboConnectionType = new Component.ExSearchListCombo { Name = "cboConnectionType", DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(), SearchParamFn = () => new ConnectionTypeSearch(), TextAll = Resources.ConnectionType };
        private Component.ExSearchListCombo cboCustomerType = new Component.ExSearchListCombo { Name = "cboCustomerType", DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(), SearchParamFn = () => new CustomerTypeSearch(), TextAll = Resources.CustomerType };
        private Component.ExSearchListCombo cboTransformer = new Component.ExSearchListCombo { Name = "cboTransformer", DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(), SearchParamFn = () => new TransformerSearch(), TextAll = Resources.Transformer };
        /// <summary>
        /// Feeder items come from DistinctFeederDropDownItemModel rather than a ShareAPI search,
        /// and GetJsonParamAsync sends feeder codes instead of ids.
        /// </summary>
        private Component.ExSearchListCombo cboFeeder = new Component.ExSearchListCombo { Name = "cboFeeder", DataSourceFn = p => p.DistinctFeederDropDownItemModel(), SearchParamFn = () => new FeederSearch(), TextAll = Resources.Feeder };

        #endregion components

        #endregion Fields

        #region Constructors

        /// <summary>
        /// This constructor is the main constructor of the class which is used
        /// to initiate fields and components(widgets) inside the page.
        /// </summary>
        public ActiveEnergyBillDetailPage()
        {
            // InitializeComponent must run before initEvent, because it creates btnAdvanceSearch,
            // which initEvent subscribes to; the combos used by InitAdvanceFilter are already made
            // by the field initializers.
            InitializeComponent();
            InitAdvanceFilter();
            initEvent();
        }

        #endregion Constructors

        /// <summary>
        /// Gets or sets a dictionary containing the caching of reports.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Gets or sets the dictionary containing the names of report files associated with their respective enumeration values.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
          { ReportTemplate.General, "ActiveEnergyBillDetailReport" }
        };

        #region Page Overriden Methods

        #endregion Page Overriden Methods

        #region Report Overriden Methods

        /// <summary>
        /// Generates and displays the report.
        /// </summary>
        public async void View()
        {
            // Returns quietly on invalid filters; the validation message appears only through
            // Find.
            if (inValid())
                return;
            var template = ReportTemplate.General;

            // The header is read from the combo texts before any await, so it reflects the
            // selection at the moment View was called.
            var reportHeader = GetReportHeader(template);
            // An empty string means the filters were invalid, since GetJsonParamAsync calls
            // inValid again.
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            // Loading the data and building the report happen inside btnView.RunAsync; the awaited
            // report is then handed to the viewer.
            var report = await btnView.RunAsync(() =>
            {
                // Either returns the cached lists for a matching JSON or calls the API and
                // replaces Caching[template], so the entry always exists for the lines below.
                var data = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Resources.ActiveEnergyBillDetailReport;
                Caching[template].ReportFileName = ReportFileName[template];
                // Loads the report file named in ReportFileName, binding the data lists and the
                // header values.
                var rpt = ReportHelper.Instance.Load(Caching[template].ReportFileName, data, null, reportHeader);
                rpt.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return rpt;
            });
            viewer.View(report);
        }

        /// <summary>
        /// Returns true when no report can be built; the single | evaluates IsSelected on every
        /// combo, not stopping at the first empty one.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            // A missing period returns true but leaves _isAdvanceInvalid false, so Find shows no
            // message in that case.
            if (!dtpPeroid.IsSelected())
            {
                return true;
            }
            else if (!cboBranch.IsSelected() | !cboBillingCycle.IsSelected() | !cboTransformer.IsSelected() | !cboFeeder.IsSelected() | !cboConnectionType.IsSelected() | !cboCustomerType.IsSelected())
            {
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
        }

        private void InitAdvanceFilter()
        {
            // Preselects the user's current branch before the branch ids are captured below.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            // The branch id list is captured once here, so the transformer and billing cycle
            // searches use this snapshot until cbo_SelectedChanged replaces it; the feeder search
            // instead reads the transformer selection each time it is invoked.
            var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
            //cboTransformer
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
            //cboBillingCycle
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };
            //feeder
            cboFeeder.SearchParamFn = () => new FeederSearch
            {
                TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList(),
            };

            // Only branch and transformer changes cascade; the other four combos have no change
            // handler.
            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;
            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name, cboBranch },
                { cboTransformer.Name, cboTransformer },
                { cboFeeder.Name, cboFeeder },
                { cboBillingCycle.Name, cboBillingCycle },
                { cboConnectionType.Name, cboConnectionType },
                { cboCustomerType.Name, cboCustomerType },
            };

            _advanceFilters.IniAdvanceFilter();
            // inValid is passed as a delegate so the dialog can check the filters.
            dig = new Component.Interfaces.CustomAdvanceFilter(_advanceFilters, inValid);
            // Makes sure each combo has a window handle, then sets SelectedValue to the first
            // selected item's id; for example, the branch preselected above gets its id as
            // SelectedValue, while combos with nothing selected are left alone.
            foreach (Control item in _advanceFilters.Values)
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
            }
        }

        /// <summary>
        /// Tells the sender apart by Name. A branch change rebuilds the transformer and billing
        /// cycle searches with a new branch id snapshot and resets their TextAll labels. A
        /// transformer change rebuilds the feeder search.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((ExSearchListCombo)sender).Name == cboBranch.Name)
            {
                var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                //cboTransformer
                cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
                cboTransformer.TextAll = Resources.Transformer;
                //cboBillingCycle
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };
                cboBillingCycle.TextAll = Resources.BillingCycle;
            }
            else if (((ExSearchListCombo)sender).Name == cboTransformer.Name)
            {
                //feeder
                cboFeeder.SearchParamFn = () => new FeederSearch
                {
                    TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList(),
                };

                cboFeeder.TextAll = Resources.Feeder;
            }
        }

        /// <summary>
        /// Opens the advance filter dialog (dig) and shows a validation message when the filters are incomplete.
        /// </summary>
        public void Find()
        {
            // Clears any earlier message first, so one appears only if the current state is
            // invalid.
            Validator.HideValidation(btnAdvanceSearch);
            // The dialog result is not used; only the validation flag below decides the outcome.
            if (dig.ShowDialog() == DialogResult.OK)
            {
            }
            // Reflects the most recent inValid call.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue, System.Windows.Forms.TabAlignment.Right);
            }
        }

        #endregion Report Overriden Methods

        #region Events

        private void initEvent()
        {
            // The view and download button clicks are wired in InitializeComponent; only Load and
            // the advance search button are wired here.
            Load += activeEnergyBillDetailPage_Load;
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void activeEnergyBillDetailPage_Load(object sender, EventArgs e)
        {
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// Guards Reload so the period list is filled only once; later calls do nothing.
        /// </summary>
        private bool _isLoaded = false;
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // The last run date of the ReadingSummary report becomes the upper bound for every
                // period offered.
                var maxDate = await viewer.RunAsync(() => TBaseAPILogic<BaseModel, int, BillingReportAPI>.Instance.GetReportLastRunDate(Domain.Enums.Report.ReadingSummary));
                dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                // A custom as-of-date period is appended after the preset periods, and Yesterday
                // is selected by default.
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Yesterday);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        #endregion Events

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top panel holding the period picker and advance search button on the left and
        /// the view and download buttons, flowing right to left, on the right; the viewer fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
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
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.Center;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1076, 35);
            this.graPanel1.TabIndex = 1;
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
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(887, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(4, 4, 3, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 0;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(207, 3);
            this.btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomCenter;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 2;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(887, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(189, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(96, 4);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomCenter;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1076, 414);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new System.Drawing.Point(3, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomCenter;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new System.EventHandler(this.btnDownLoadCsv_Click);
            // 
            // ActiveEnergyBillDetailPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 449);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ActiveEnergyBillDetailPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public async void DownloadCsv()
        {
            // Follows the same validation and JSON steps as View, but reuses a cached entry whose
            // JSON matches.
            if (inValid())
                return;
            var template = ReportTemplate.General;
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // FirstOrDefault on the dictionary yields a default pair with a null Value when
            // nothing matches, which the check below relies on.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == template && x.Value.JsonParam == js);
            bool r = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    // A CSV already written for this exact parameter is reused; it is written only
                    // when its path is empty.
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // GetDataSource replaces Caching[template] with an entry whose FileCSV is
                    // empty, so the header and title must be set before WriteCsvData reads them.
                    var data = GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = Resources.ActiveEnergyBillDetailReport;
                    WriteCsvData(template, Caching[template]);
                }
                // True only when WriteCsvData stored a path; it stays false if no bill rows were
                // found.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (r)
            {
                var value = Caching[template];
                // Passes the stored gzip path and the report title to the export helper.
                Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        /// <summary>
        /// Generates and returns a dictionary containing the report header information.
        /// </summary>
        /// <returns>
        /// A dictionary containing the report header information.
        /// The keys represent the header names, and the values represent the corresponding header values.
        /// </returns>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            // Stays empty when the filters are invalid.
            var header = new Dictionary<string, object>();
            if (inValid())
            {

                return header;
            }
            // Combo Text is used, so the header shows the selected display names rather than ids.
            string branch = cboBranch.Text;
            string transformer = cboTransformer.Text;
            string feeder = cboFeeder.Text;
            string billingCycle = cboBillingCycle.Text;
            string connTypeCode = cboConnectionType.Text;
            string customerTypeCode = cboCustomerType.Text;

            // These keys are the values passed to ReportHelper.Load and, after dropping any
            // AllBranch key, written at the top of the CSV.
            header = new Dictionary<string, object>()
            {
                {"D1",dtpPeroid.SelectedPeroid.FromDate},
                {"D2",dtpPeroid.SelectedPeroid.ToDate},
                {"Branch",branch},
                {"Transformer",transformer},
                {"Feeder",feeder},
                {"BillingCycle",billingCycle},
                {"ConnectionType",connTypeCode},
                {"CustomerType",customerTypeCode},
            };
            return header;
        }

        /// <summary>
        /// Generates and returns the JSON parameter for the report.
        /// </summary>
        /// <param name="template">The report template.</param>
        /// <returns>A string representing the JSON parameter for the report.</returns>
        public async System.Threading.Tasks.Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (inValid())
            {

                return js;
            }
            dynamic branchIds;
            // If any selected branch has Id 0, the list is replaced by every authorized branch of
            // the selected company; for example, a selection of {0} becomes [{Id:1},{Id:2}] when
            // those two branches are authorized.
            if (cboBranch.SelectedItems.Any(x => (int)x.Id == 0))
            {
                branchIds = await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id }));
            }
            else
            {
                branchIds = cboBranch.SelectedItems.Select(x => new { x.Id });
            }

            // Ids are wrapped as {Id} objects and feeders as codes. The serialized result is both
            // the API request and the cache key, so any change in selection gives a new key.
            dynamic param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = branchIds,
                TransformerIds = cboTransformer.SelectedItems.Select(x => new { x.Id }),
                FeederCodes = cboFeeder.FeederComboboxSelectedCode(),
                BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { x.Id }),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { x.Id }),
                ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { x.Id }),
            };
            // Serialized with the billing report API logic's serializer inside btnView.RunAsync.
            js = await btnView.RunAsync(() => TBaseAPILogic<BaseModel, int, BillingReportAPI>.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// Retrieves the data source for the report based on the specified template and JSON parameter.
        /// </summary>
        /// <param name="template">The report template.</param>
        /// <param name="js">The JSON parameter for the report.</param>
        /// <returns>A list of data sources for the report.</returns>
        public List<System.Collections.IEnumerable> GetDataSource(Enum template, string js)
        {
            // Looks up the entry by template and an exact match on the JSON string.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == (ReportTemplate)template && x.Value.JsonParam == js);

            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            else
            {
                var data = new List<System.Collections.IEnumerable>();
                // Only a default branch exists, so every template fetches the same two lists, bill
                // detail rows then currencies; WriteCsvData later picks the rows out by their
                // type.
                switch (template)
                {
                    default:
                        {
                            data.Add(TBaseAPILogic<BaseModel, int, BillingReportAPI>.Instance.ActiveEnergyBillDetailReport(js));
                            data.Add(ShareAPI.Instance.Currencies);
                        }
                        break;
                }
                // Overwrites the entry for this template, so only one parameter set is cached per
                // template.
                Caching[template] = new ReportCaching { DataSource = data, FileCSV = "", JsonParam = js };
                return data;
            }
        }

        /// <summary>
        /// Writes CSV data for the specified report template to the report cache.
        /// </summary>
        /// <param name="template">The report template.</param>
        /// <param name="cache">The report cache.</param>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // Copies the header without any AllBranch key.
            var header = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            string title = cache.ReportTitle;
            string filePath = "";
            // Finds the bill rows by list type; if they are missing it returns without setting
            // FileCSV, so DownloadCsv exports nothing.
            var data = cache.DataSource.OfType<List<ActiveEnergyBillDetailReportModel>>().FirstOrDefault();
            if (data == null)
                return;
            // Sorts by branch, currency, installation, invoice and row number, which becomes the
            // CSV row order.
            data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.InstallationCode).ThenBy(x => x.InvoiceNo).ThenBy(x => x.RowNo).ToList();
            // Left-joins each row to the currencies by CurrencyId: an unmatched id gives an empty
            // CurrencyCode, and a row matching two currencies would appear twice.
            var rows =
data.GroupJoin(
ShareAPI.Instance.Currencies,
d => d.CurrencyId,
ccy => ccy.Id,
(d, currencydata) => new { d, currencydata })
.SelectMany(b => b.currencydata.DefaultIfEmpty(), (b, dccy) => new
{
    b.d.BranchCode,
    CurrencyCode = dccy == null ? "" : dccy.Code,
    b.d.InstallationCode,
    b.d.InvoiceNo,
    b.d.Consumer,
    b.d.InstallationTitle,
    b.d.Cabin,
    b.d.Feeder,
    b.d.BoxCode,
    b.d.CustomerTypeCode,
    InvoiceDate = b.d.InvoiceDate.ToShortDateString(),
    b.d.MeterCode,
    b.d.Multiplier,
    b.d.Previous,
    b.d.Current,
    b.d.MeterTotal,
    b.d.Quantity,
    b.d.UnitPrice,
    b.d.LineTotal
});
            // Writes the gzipped CSV and stores its path on Caching[template], which is where
            // DownloadCsv checks for it.
            filePath = Helpers.CsvHelper.WriteCsvToGZip(header, rows, title);
            Caching[template].FileCSV = filePath;
        }
    }
}
