/*
 * A Windows Forms report page that collects a date period and several filter selections and turns
 * them into a JSON parameter string. It uses that string to fetch installation rows from the
 * billing report API, then either renders them in a Crystal Reports viewer or writes them to a
 * gzipped CSV. View and DownloadCsv follow the same path: inValid, then GetReportHeader and
 * GetJsonParamAsync, then GetDataSource. GetDataSource keeps one cache entry per template, keyed
 * on the JSON string, so repeating a request with unchanged filters reuses the fetched rows and
 * any CSV already written. The filter combos live in an advance-filter dialog, where branch and
 * transformer selections re-scope the searches of dependent combos.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Billing
{
    /// <summary>
    /// Exposes the cache and the template-to-file map through its report interfaces; each template
    /// maps to exactly one cache entry at a time.
    /// </summary>
    public class InstallationNotBillPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Maps each filter control's Name to the control; the same dictionary is handed to the
        /// advance-filter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Set by inValid only when a combo filter lacks a selection (not when the period does);
        /// Find reads it after the dialog closes to mark the advance-search button.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        #region Controls
        private   GRAPanel graPanel1;
        private   FlowLayoutPanel flowLayoutPanel2;
        private   FlowLayoutPanel flowLayoutPanel1;
        private   ExButtonLoading btnView;
        private   ColorWithAlpha colorWithAlpha1;
        private   ExReportDatePicker dtpPeroid;
        private   ExButtonLoading btnAdvanceSearch;
        private   ExReportViewer viewer;
        private   ExButtonLoading btnDownLoadCsv;
               /// <summary>
               /// Its selection rewrites the search parameters of the transformer and billing-cycle
               /// combos, both here and in InitAdvanceFilter.
               /// </summary>
               private ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch,
        };

        private   ExSearchListCombo cboBillingCycle = new ExSearchListCombo()
        {
            Name = "cboBillingCycle",
            DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Resources.BillingCycle,
        };

              private ExSearchListCombo cboConnectionType = new ExSearchListCombo()
              {
                  Name = "cboConnectionType",
                  DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
                  SearchParamFn = () => new ConnectionTypeSearch(),
                  TextAll = Resources.ConnectionType,
              };

      private ExSearchListCombo cboCustomerType = new ExSearchListCombo()
      {
          Name = "cboCustomerType",
          DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
          SearchParamFn = () => new CustomerTypeSearch(),
          TextAll = Resources.CustomerType,
      };

              private ExSearchListCombo cboTransformer = new ExSearchListCombo()
              {
                  Name = "cboTransformer",
                  DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
                  SearchParamFn = () => new TransformerSearch(),
                  TextAll = Resources.Transformer,
              };

              /// <summary>
              /// Unlike the other combos, its list comes from DistinctFeederDropDownItemModel on
              /// the search parameter, not from ShareAPI search.
              /// </summary>
              private ExSearchListCombo cboFeeder = new ExSearchListCombo()
              {
                  Name = "cboFeeder",
                  DataSourceFn = p =>
                      p.DistinctFeederDropDownItemModel(),
                  SearchParamFn = () => new FeederSearch(),
                  TextAll = Resources.Feeder,
              };
   
              /// <summary>
              /// A plain ComboBox filled with BillingIgnoreType values in InitAdvanceFilter
              /// (default Bonus); its SelectedValue is cast to a nullable enum for the JSON.
              /// </summary>
              private ComboBox cboBillingIgnoreType = new ComboBox()
              {
                  Name = "cboBillingIgnoreType",
                  DropDownStyle = ComboBoxStyle.DropDownList,
              };
        #endregion

        /// <summary>
        /// Guards Reload so the period items are added only once; a second fill would append
        /// duplicate entries to dtpPeroid.
        /// </summary>
        private bool _isLoaded = false;

        /// <summary>
        /// Holds at most one entry per template; GetDataSource replaces it whenever the JSON
        /// parameter changes.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            {ReportTemplate.General,"InstallationNotBillReport"},
        };

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first: Bind attaches to btnAdvanceSearch, and the inValid
        /// delegate given to the dialog in InitAdvanceFilter reads dtpPeroid.
        /// </summary>
        public InstallationNotBillPage()
        {
            InitializeComponent();
            Bind();
            InitAdvanceFilter();
        }

        #region Method
        public async void View()
        {
            if (inValid())
                return;
            ReportTemplate template = ReportTemplate.General;
            
            var reportHeader = GetReportHeader(template);

            // An empty string is how GetJsonParamAsync signals invalid filters, so nothing is
            // fetched.
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            // The fetch and report load run inside btnView's RunAsync, so the button shows its
            // busy state while GetDataSource either returns cached rows or calls the API.
            ReportDocument report = await btnView.RunAsync(() =>
            {
                List<IEnumerable> source = GetDataSource(template, js);
                // Caching[template] exists here because GetDataSource either matched an entry
                // under this template or just stored a new one.
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Resources.InstallationNotBillReport;
                Caching[template].ReportFileName = ReportFileName[template];
                var rpt = ReportHelper.Instance.Load(Caching[template].ReportFileName, source, reportParameters: reportHeader);
                rpt.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return rpt;
            });
            viewer.View(report);
        }

        /// <summary>
        /// The dialog's result is ignored, because the filters are read straight from the controls
        /// later. _isAdvanceInvalid reflects the latest inValid call, which may come from the
        /// dialog through the delegate it received.
        /// </summary>
        public void Find()
        {
            Validator.HideValidation(btnAdvanceSearch);
            if (dig.ShowDialog() == DialogResult.OK)
            {
            }
     
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue);
            }
        }

        /// <summary>
        /// A branch change captures the selected ids at that moment into new search lambdas for the
        /// transformer and billing-cycle combos. A transformer change builds a feeder lambda that
        /// reads the transformer selection only when the search runs.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((ExSearchListCombo)sender).Name == cboBranch.Name)
            {
                // Copied to a list now, so later searches use this snapshot even if the branch
                // selection changes without this handler running.
                var branchIds = cboBranch.SelectedItems.Select(x => (int) x.Id).ToList();
                cboTransformer.SearchParamFn = () =>
                    new TransformerSearch() {BranchIds = branchIds};
                cboTransformer.TextAll = Resources.Transformer;
                cboBillingCycle.SearchParamFn = () =>
                    new BillingCycleSearch() { BranchIds = branchIds };
                cboBillingCycle.TextAll = Resources.BillingCycle;
            }else if (((ExSearchListCombo) sender).Name == cboTransformer.Name)
            {
                cboFeeder.SearchParamFn = () =>
                    new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x =>(int) x.Id).ToList() };
                cboFeeder.TextAll = Resources.Feeder;
            }
        }
        private void Bind()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
         }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        #endregion

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void InstallationNotBillInMonthPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On the first call only, it sets the custom range to month-to-date, adds the standard
        /// periods plus that custom period, and preselects Yesterday.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;

                var maxDate = await viewer.RunAsync(() => BillingReportAPI.Instance.GetReportLastRunDate(Zentalia.Domain.Enums.Report.InstallationNotBillReport));
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                var peroids = ExReportDatePicker.GetPeroids(DateTime.Now);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, DateTime.Now);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Yesterday);
            }
        }
        #region Method

        /// <summary>
        /// Mirrors View, but reuses a CSV file already written for the same template and JSON
        /// instead of writing it again.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid())
                return;
            var template = ReportTemplate.General;
            
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // Matches only when both the template and the JSON string are equal; with no match,
            // the default KeyValuePair has a null Value.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == template && x.Value.JsonParam == js);
            bool ok = await btnDownLoadCsv.RunAsync(() =>
            {
                // The rows are cached; the CSV is written only if this entry has none yet,
                // otherwise the stored file is reused as is.
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // GetDataSource stores a fresh entry with an empty FileCSV, so the header and
                    // title must be set again before WriteCsvData reads them.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = Resources.InstallationNotBillReport;
                    WriteCsvData(template, Caching[template]);
                }

                // Stays false when WriteCsvData found no row list of the expected type, because
                // FileCSV is then left empty.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (ok)
            {
                var csv = Caching[template];
                csv.FileCSV.ExportToCsv(btnDownLoadCsv, csv.ReportTitle);
            }
        }
        #endregion
        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Returns an empty dictionary when filters are invalid. Otherwise it holds D1/D2 (period
        /// bounds) and each filter's display text, which becomes the Crystal report parameters and
        /// the CSV header.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var reportHeader = new Dictionary<string, object>();
            if (inValid())
            {
                return reportHeader;
            }
            string BranchTitle = cboBranch.Text;
            string TransformerTitle = cboTransformer.Text;
            string FeederTitle = cboFeeder.Text;
            string BillingCycleTitle = cboBillingCycle.Text;
            string ConnectionTypeTitle = cboConnectionType.Text;
                   string CustomerTypeTitle = cboCustomerType.Text;
                   string BillingIgnoreTypeTitle = cboBillingIgnoreType.Text;

            reportHeader = new Dictionary<string, object>
            {
                {"D1",dtpPeroid.SelectedPeroid.FromDate},
                {"D2",dtpPeroid.SelectedPeroid.ToDate},
                {"Branch",BranchTitle},
                {"Transformer",TransformerTitle},
                {"Feeder",FeederTitle},
                {"BillingCycle",BillingCycleTitle},
                {"ConnectionType",ConnectionTypeTitle},
                   {"CustomerType",CustomerTypeTitle},
                  {"BillingIgnoreType",BillingIgnoreTypeTitle},
             };

            return reportHeader;
        }

        /// <summary>
        /// Returns an empty string when filters are invalid; callers treat that as a signal to
        /// stop.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (inValid())
            {
                return js;
            }
            dynamic branchIds;
            // Any selected item with Id 0 expands to every authorized branch of the selected
            // company, loaded on btnView's RunAsync even when called from DownloadCsv.
            if (cboBranch.SelectedItems.Any(x => (int) x.Id == 0))
                branchIds = await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x=>new {Id = x.Id}));
            else
                branchIds = cboBranch.SelectedItems.Select(x=>new {Id = x.Id});
            // The serialized form of this object is also the cache key, so changing any selection
            // or the period produces a new key and a fresh fetch.
            var param = new
            {

                   FromDate = dtpPeroid.SelectedPeroid.FromDate,
                   ToDate = dtpPeroid.SelectedPeroid.ToDate,
                   BranchIds = branchIds,
                BillingIgnoreType = (BillingIgnoreType?)(cboBillingIgnoreType.SelectedValue??null),

            TransformerIds = cboTransformer.SelectedItems.Select(x => new { Id = x.Id }),
                FeederCode = cboFeeder.FeederComboboxSelectedCode(),
BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { Id = x.Id }),
ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }),
CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }),
            };

            js = await btnView.RunAsync(() => BillingReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// On a cache miss, it calls the API synchronously, wraps the result as the only element of
        /// a list, and overwrites Caching[template]. This discards the previous header, title and
        /// CSV for that template.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == (ReportTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            var source = new List<IEnumerable>();
                 var innerSource = BillingReportAPI.Instance.InstallationNotBillInMonthReport(js) ;
                source.Add(innerSource);
            Caching[template] = new ReportCaching()
            {
                DataSource = source,
                FileCSV = "",
                JsonParam = js
            };
            return source;
        }

        /// <summary>
        /// Takes the header and title from the given cache entry but stores the resulting file on
        /// Caching[template]; both callers pass that same entry.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var param = cache.ReportHeader.Where(x=>x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            string title = cache.ReportTitle;
            string file = "";
            // The row list is the first DataSource element of type
            // List<InstallationNotBillReportModel>; without one, no file is written.
            List<InstallationNotBillReportModel> dt = cache.DataSource.OfType<List<InstallationNotBillReportModel>>().FirstOrDefault();
            if (dt == null)
                return;
            // Sorted by branch code, then customer type code, then installation code; for example,
            // rows (B2,C1,I1), (B1,C2,I1), (B1,C1,I9) come out as B1/C1/I9, B1/C2/I1, B2/C1/I1.
            dt = dt.OrderBy(x => x.BranchCode).ThenBy(x => x.CustomerTypeCode).ThenBy(x=>x.InstallationCode).ToList();
            var rows = dt.Select(d => new
            {
                          BranchCode = d.BranchCode,
                          InstallationCode = d.InstallationCode,
                          Consumer = d.Consumer,

                InstallationTitle = d.InstallationTitle,
                CabinCode = d.Cabin,
                Feeder = d.Feeder,
                BoxCode = d.BoxCode,
                CustomerTypeCode = d.CustomerTypeCode,
                Description = d.Description,
                RequestDate = d.RequestDate.ToShortDateString(),
                ActivateDate = d.ActivateDate.ToShortDateString(),
                BillingDate = d.BillingDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]),
            Bond = d.Bond,
                Balance = d.Balance,
                TotalkVar = d.TotalkVar,
                TotalkWh = d.TotalkWh,
            });
            // A non-empty result marks this cache entry's CSV as ready, so DownloadCsv can reuse
            // it.
            file = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(param, rows, title);
            Caching[template].FileCSV = file;
        }

        /// <summary>
        /// Preselects the current branch and scopes the transformer and billing-cycle searches to
        /// it. The change handlers are attached afterwards, so this initial selection does not run
        /// cbo_SelectedChanged.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
            cboTransformer.SearchParamFn = () =>
       new TransformerSearch() { BranchIds = branchIds };
            cboBillingCycle.SearchParamFn = () =>
   new BillingCycleSearch() { BranchIds = branchIds };
            cboFeeder.SearchParamFn = () => new FeederSearch(){TransformerIds = cboTransformer.SelectedItems.Select(x =>(int) x.Id).ToList()};
            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;
            cboBillingIgnoreType.SetDataSource<BillingIgnoreType>(Resources.BillingIgnoreType, BillingIgnoreType.Bonus);
            _advanceFilters = new Dictionary<string, Control>
            {
                {cboBranch.Name, cboBranch},
                {cboTransformer.Name, cboTransformer},
                {cboFeeder.Name, cboFeeder},
                {cboBillingCycle.Name, cboBillingCycle},
                {cboConnectionType.Name, cboConnectionType},
                {cboCustomerType.Name, cboCustomerType},
                {cboBillingIgnoreType.Name, cboBillingIgnoreType},
            };
            _advanceFilters.IniAdvanceFilter();
            dig = new CustomAdvanceFilter(_advanceFilters, inValid);
            // Each search combo gets its handle created before SelectedValue is set to the first
            // selected item's Id.
            foreach (var control in _advanceFilters.Values)
            {
                if (control is ExSearchListCombo c)
                {
                    if (!control.IsHandleCreated)
                    {
                        control.CreateControl();
                    }

                    if (c.SelectedItems.Any())
                    {
                        c.SelectedValue = c.SelectedItems[0].Id;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the filters are invalid. A missing period returns without setting
        /// _isAdvanceInvalid, so Find does not mark the advance-search button for it.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected(TabAlignment.Right))
                return true;
            // The non-short-circuit | makes every combo's IsSelected run, not just those up to the
            // first failure.
            if  (!cboBranch.IsSelected(TabAlignment.Right) | !cboBillingCycle.IsSelected(TabAlignment.Right) | !cboTransformer.IsSelected(TabAlignment.Right) | !cboFeeder.IsSelected(TabAlignment.Right) | !cboConnectionType.IsSelected(TabAlignment.Right) | !cboCustomerType.IsSelected(TabAlignment.Right))
            {
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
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
        /// Builds a top strip: the period picker and advance-search button on the left, and the
        /// View and Download buttons on a right-to-left panel. The Crystal viewer fills the rest,
        /// with layout suspended while the controls are configured.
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
            this.btnDownLoadCsv = new ExButtonLoading();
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
            this.graPanel1.GradientMode = LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.Center;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(928, 35);
            this.graPanel1.TabIndex = 1;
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
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(640, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(4, 4);
            this.dtpPeroid.Margin = new Padding(4, 4, 3, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(200, 27);
            this.dtpPeroid.TabIndex = 3;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new Point(207, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 4;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new Point(640, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(288, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new Font("Khmer OS System", 8.25F);
            this.btnView.Location = new Point(195, 4);
            this.btnView.Margin = new Padding(0, 4, 3, 4);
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
            this.viewer.Location = new Point(0, 35);
            this.viewer.Margin = new Padding(3, 4, 3, 4);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(928, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new Point(102, 4);
            this.btnDownLoadCsv.Margin = new Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new EventHandler(this.btnDownLoadCsv_Click);
            // 
            // InstallationNotBillPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(928, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "InstallationNotBillPage";
            this.Text = "TotalCounterSessionReport";
            this.Load += new EventHandler(this.InstallationNotBillInMonthPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
