/*
 * Builds a power break-down report by transformer, connection type or customer type, and shows it
 * in a Crystal viewer or exports it as compressed CSV. The filter controls feed GetReportHeader
 * and GetJsonParamAsync. Their JSON string goes to GetDataSource, which fetches rows from
 * PowerReportAPI unless the Caching entry for that template already holds the same JSON. View
 * loads the cached rows into a report document. DownloadCsv writes them once through WriteCsvData
 * and reuses the stored file name afterwards. Each template keeps one cache entry, so a new filter
 * set replaces the previous result for that template.
 */
using CrystalDecisions.CrystalReports.Engine;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Interfaces.Power;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Payment
{
    public class PowerBreakDownPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// One entry per template. It holds the last fetched rows, the JSON they were fetched with,
        /// the header and title, and the CSV file name, which is empty until written. An entry is
        /// only reused when its JsonParam equals the current filters' JSON exactly.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Maps each template to the report file name passed to ReportHelper.Instance.Load. It has
        /// one entry per template value handled in this class, so indexing it with any other value
        /// would throw KeyNotFoundException.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            { PowerBreakDownTemplate.Transformer,"PowerBreakByTransformerReport"},
            { PowerBreakDownTemplate.ConnectionType,"PowerBreakByConnectionTypeReport"},
            { PowerBreakDownTemplate.CustomerType,"PowerBreakByCustomerTypeReport"},
        };

        private IContainer components = null;

        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExSearchListCombo cboBranch;
        private ComboBox cboTemplate;
        private ExReportDatePicker dtpPeroid;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ExButtonLoading btnPowerPeriod;
        private ExSearchListCombo cboTransformer;
        private ExSearchListCombo cboConnectionType;
        private ExSearchListCombo cboCustomerType;
        private Splitter splitter1;

        /// <summary>
        /// Bind runs before initEvent, so setting the template to Transformer in Bind raises no
        /// visibility handler. The initial visible combos come from the designer instead, where
        /// only cboTransformer starts visible, which matches that default.
        /// </summary>
        public PowerBreakDownPage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }

        public void Find()
        {
        }

        /// <summary>
        /// The header is built before the awaits, so it reflects the controls at click time. An
        /// empty JSON string means validation failed and ends the call with nothing shown.
        /// </summary>
        public async void View()
        {
            if (inValid()) return;

            var template = (PowerBreakDownTemplate)(cboTemplate.SelectedValue ?? PowerBreakDownTemplate.Transformer);
            var reportHeader = GetReportHeader(template);

            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            // GetDataSource always leaves an entry under Caching[template], either the cached one
            // or a fresh one, so the indexers below cannot miss.
            var report = await btnView.RunAsync(() =>
            {

                var source = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);
                Caching[template].ReportFileName = ReportFileName[template];

                var document = ReportHelper.Instance.Load(Caching[template].ReportFileName, source, null, reportHeader);

                document.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return document;
            });
            // Reset before every view, because the designer starts the viewer with
            // IsNotDrillSubReport set to true.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        bool inValid()
        {
            // The non-short-circuit | makes all three IsSelected calls run even after one fails,
            // so each control is checked on every validation.
            if (!cboTemplate.IsSelected(TabAlignment.Right)
                | !dtpPeroid.IsSelected(TabAlignment.Right)
                | !cboBranch.IsSelected(TabAlignment.Right))
            {
                return true;
            }
            return false;
        }

        void initEvent()
        {
            cboTemplate.SelectedIndexChanged += cboTemplate_SelectedIndexChanged;
            // Changing branches rescopes the transformer search to the selected branch Ids. For
            // example, selecting branches 3 and 5 makes the next transformer lookup send BranchIds
            // [3, 5].
            cboBranch.SelectedIndexChanged += (sender, e) =>
            {
                cboTransformer.SearchParamFn = () => new TransformerSearch
                {
                    BranchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList()
                };
            };
        }

        /// <summary>
        /// Shows only the combo that filters the chosen template and hides the other two. Index -1
        /// (no selection) leaves visibility as it is.
        /// </summary>
        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedIndex == -1)
            {
                return;
            }

            var template = (PowerBreakDownTemplate)cboTemplate.SelectedValue;
            if (template == PowerBreakDownTemplate.Transformer)
            {
                cboTransformer.Visible = true;
                cboConnectionType.Visible = false;
                cboCustomerType.Visible = false;
            }
            else if (template == PowerBreakDownTemplate.ConnectionType)
            {
                cboTransformer.Visible = false;
                cboConnectionType.Visible = true;
                cboCustomerType.Visible = false;
            }
            else if (template == PowerBreakDownTemplate.CustomerType)
            {
                cboTransformer.Visible = false;
                cboConnectionType.Visible = false;
                cboCustomerType.Visible = true;
            }
        }

        void Bind()
        {
            viewer.IsNotDrillSubReport = false;
            // Fills the template list from the PowerBreakDownTemplate enum, then selects
            // Transformer as the default.
            cboTemplate.SetDataSource<PowerBreakDownTemplate>("");
            cboTemplate.SelectedValue = PowerBreakDownTemplate.Transformer;
            cboTemplate.DropDownWidth = 230;


            // Each search combo loads its items through DataSourceFn, using the search object that
            // SearchParamFn returns. TextAll is the caption for the all-items choice.
            this.cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            this.cboBranch.SearchParamFn = () => new BranchSearch();
            this.cboBranch.TextAll = Domain.Resources.Branch;
            // Preselects the current branch from ShareAPI, so the branch check in inValid can pass
            // without user input.
            this.cboBranch.SetValue(ShareAPI.Instance.Branch);


            this.cboTransformer.DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();
            this.cboTransformer.SearchParamFn = () => new TransformerSearch();
            this.cboTransformer.TextAll = Domain.Resources.Transformer;

            this.cboConnectionType.DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList();
            this.cboConnectionType.SearchParamFn = () => new ConnectionTypeSearch();
            this.cboConnectionType.TextAll = Domain.Resources.ConnectionType;

            this.cboCustomerType.DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList();
            this.cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
            this.cboCustomerType.TextAll = Domain.Resources.CustomerType;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void MTDStatisticSummaryPage_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Guards Reload so the period list is filled only once per page instance.
        /// </summary>
        private bool _isLoaded = false;
        public async void Reload()
        {
            // The flag is set before the first await, so a second Reload arriving while the date
            // is still loading does not add the periods twice.
            if (!_isLoaded)
            {
                _isLoaded = true;
                // Asks the server for the last run date of report T_R0101. The period choices and
                // the picker's upper bound are derived from that date.
                var maxDate = await viewer.RunAsync(() => PowerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.T_R0101));
                var peroids = ExReportDatePicker.GetPeroids(maxDate);

                // This custom period is computed from the picker's CustomDateRang as it stands
                // before the next line changes it to MonthToDate.
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);

                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                dtpPeroid.SetMaxDate(maxDate);


                dtpPeroid.Items.AddRange(peroids.ToArray());

                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.LastMonth);
            }
        }

        /// <summary>
        /// Mirrors the first steps of View, but it may reuse a cached CSV file instead of
        /// rebuilding a report document.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid()) return;
            var template = (PowerBreakDownTemplate)(cboTemplate.SelectedValue ?? PowerBreakDownTemplate.Transformer);
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // On a cache miss, FirstOrDefault on a dictionary yields a default KeyValuePair whose
            // Value is null. That null is what selects the fetch branch below.
            var cache = Caching.FirstOrDefault(x => (PowerBreakDownTemplate)x.Key == template && x.Value.JsonParam == js);
            var isFileNotNull = await btnDownLoadCsv.RunAsync(() =>
            {
                // On a hit, the CSV is written only if FileCSV is still empty. Repeated downloads
                // with the same filters reuse the file already written.
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // The returned rows are not needed here, because GetDataSource stores them in
                    // Caching[template] before WriteCsvData reads them. Header and title must be
                    // set first, since WriteCsvData reads both from the entry.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = ResourceHelper.Translate(template);
                    WriteCsvData(template, Caching[template]);
                }

                // FileCSV stays empty when WriteCsvData found no rows of the expected list type,
                // and then nothing is exported.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (isFileNotNull)
            {
                var cacheValue = Caching[template];
                Helpers.CsvHelper.ExportToCsv(cacheValue.FileCSV, btnDownLoadCsv, cacheValue.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        private void btnPowerPeriod_Click(object sender, EventArgs e)
        {
            new PowerBreakDownSetupDialog().ShowDialog();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+B opens the power period setup dialog, matching btnPowerPeriod's shortcut text.
            // Returning true consumes the key so the base class does not process it again.
            if (keyData == (Keys.Control | Keys.B))
            {
                btnPowerPeriod_Click(btnPowerPeriod, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Returns an empty dictionary when validation fails. Otherwise it returns FromDate,
        /// ToDate, Branch, the single filter shown by the template, and AllBranch. The filter
        /// values are the combos' display text, not Ids.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var reportHeader = new Dictionary<string, object>();
            if (inValid())
            {
                return reportHeader;
            }

            // Id 0 marks the all-branches choice. AllBranch is passed to the report but removed
            // from CSV headers in WriteCsvData.
            var hasAllBranch = cboBranch.SelectedItems.Any(x => (int)x.Id == 0);
            var Branch = cboBranch.Text;
            var Transformer = cboTransformer.Text;
            var ConnectionType = cboConnectionType.Text;
            var CustomerType = cboCustomerType.Text;
            if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.Transformer)
            {
                reportHeader = new Dictionary<string, object>
                {
                    { "FromDate", dtpPeroid.SelectedPeroid.FromDate },
                    { "ToDate", dtpPeroid.SelectedPeroid.ToDate },
                    { "Branch",Branch},
                    { "Transformer",Transformer},
                    { "AllBranch",hasAllBranch}
                };
            }
            else if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.ConnectionType)
            {
                reportHeader = new Dictionary<string, object>
                    {
                        { "FromDate", dtpPeroid.SelectedPeroid.FromDate },
                        { "ToDate", dtpPeroid.SelectedPeroid.ToDate },
                        { "Branch",Branch},
                        { "ConnectionType",ConnectionType},
                        { "AllBranch",hasAllBranch}
                };
            }
            else if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.CustomerType)
            {
                reportHeader = new Dictionary<string, object>
                    {
                        { "FromDate", dtpPeroid.SelectedPeroid.FromDate },
                        { "ToDate", dtpPeroid.SelectedPeroid.ToDate },
                        { "Branch",Branch},
                        { "CustomerType",CustomerType},
                        { "AllBranch",hasAllBranch}
                };
            }
            return reportHeader;
        }

        /// <summary>
        /// Returns an empty string when validation fails, and both callers treat that as a signal
        /// to stop. The JSON it returns is also the cache key compared in GetDataSource and
        /// DownloadCsv.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (inValid())
            {
                return js;
            }

            dynamic param = null;

            dynamic branchIds;
            var hasAllBranch = cboBranch.SelectedItems.Any(x => (int)x.Id == 0);
            // When all branches is chosen, the Id 0 placeholder is replaced by the real branch Ids
            // authorized for the selected company. These are fetched while btnView shows its
            // loading state.
            if (hasAllBranch)
            {
                branchIds = await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id }));

            }
            else
            {
                branchIds = cboBranch.SelectedItems.Select(x => new { Id = x.Id });
            }

            // Each template sends the period bounds, the branch Ids and the Ids selected in its
            // own filter combo. The other two filter combos are ignored.
            if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.Transformer)
            {
                param = new { BillingYear = dtpPeroid.SelectedPeroid.FromDate, Month = dtpPeroid.SelectedPeroid.ToDate, BranchIds = branchIds, Transformers = cboTransformer.SelectedItems.Select(x => new { Id = x.Id }) };
            }
            else if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.ConnectionType)
            {
                param = new { BillingYear = dtpPeroid.SelectedPeroid.FromDate, Month = dtpPeroid.SelectedPeroid.ToDate, BranchIds = branchIds, ConnectionTypes = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }) };
            }
            else if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.CustomerType)
            {
                param = new { BillingYear = dtpPeroid.SelectedPeroid.FromDate, Month = dtpPeroid.SelectedPeroid.ToDate, BranchIds = branchIds, CustomerTypes = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }) };
            }
            // The serializer comes from PowerReportAPI, so the JSON format is the one the report
            // service reads.
            js = await btnView.RunAsync(() => PowerReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }



        /// <summary>
        /// Returns the cached list when both the template and the JSON match. Otherwise it calls
        /// the API method for the template and replaces that template's cache entry. The list holds
        /// one element, the API result, and WriteCsvData later picks it out by type.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var cache = Caching.FirstOrDefault(x => (PowerBreakDownTemplate)x.Key == (PowerBreakDownTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            var source = new List<IEnumerable>();
            if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.Transformer)
            {
                source.Add(PowerReportAPI.Instance.PowerBreakDownByTransformer(js));
            }
            else if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.ConnectionType)
            {
                source.Add(PowerReportAPI.Instance.PowerBreakDownByConnectionType(js));
            }
            else if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.CustomerType)
            {
                source.Add(PowerReportAPI.Instance.PowerBreakDownByCustomerType(js));
            }

            // The new entry resets FileCSV to empty, so a CSV written for earlier filters is never
            // reused for these rows.
            Caching[template] = new ReportCaching
            {
                DataSource = source,
                FileCSV = "",
                JsonParam = js
            };
            return source;
        }

        /// <summary>
        /// Expects cache.ReportHeader and ReportTitle to be set, as both callers do first. It finds
        /// the typed row list for the template and sorts it by branch code, then by the template's
        /// second key. It writes selected columns to a gzip CSV and stores the returned file name
        /// in Caching[template].
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // AllBranch is a flag for the report layout, so it is left out of the CSV header
            // lines.
            var header = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            string reportTitle = cache.ReportTitle;

            string fileName = "";
            if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.Transformer)
            {
                var data = cache.DataSource.OfType<List<PowerBreakDownByTransformerReportModel>>().FirstOrDefault();
                // If the data source holds no list of the expected model type, the method returns
                // before touching FileCSV, which stays empty.
                if (data == null)
                {
                    return;
                }

                // For example, rows (B02, T1), (B01, T9), (B01, T2) come out as (B01, T2), (B01,
                // T9), (B02, T1).
                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer).ToList();
                var models = data.Select(d => new
                {
                    d.BranchCode,
                    d.Transformer,
                    d.PowerBreakDownString,
                    d.Bill,
                    d.TotalPower
                });

                fileName = Helpers.CsvHelper.WriteCsvToGZip(header, models, reportTitle);
            }
            else if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.ConnectionType)
            {
                var data = cache.DataSource.OfType<List<PowerBreakDownByConnectionTypeReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }

                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.ConnectionTypeCode).ToList();
                var models = data.Select(d => new
                {
                    d.BranchCode,
                    d.ConnectionTypeCode,
                    d.ConnectionType,
                    d.PowerBreakDownString,
                    d.Bill,
                    d.TotalPower
                });

                fileName = Helpers.CsvHelper.WriteCsvToGZip(header, models, reportTitle);

            }
            else if ((PowerBreakDownTemplate)template == PowerBreakDownTemplate.CustomerType)
            {
                var data = cache.DataSource.OfType<List<PowerBreakDownByCustomerTypeReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }

                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CustomerTypeCode).ToList();
                var models = data.Select(d => new
                {
                    d.BranchCode,
                    d.CustomerTypeCode,
                    d.CustomerType,
                    d.PowerBreakDownString,
                    d.Bill,
                    d.TotalPower
                });

                fileName = Helpers.CsvHelper.WriteCsvToGZip(header, models, reportTitle);
            }
            // Writes to the entry stored under template, which for both callers is the same object
            // as cache.
            Caching[template].FileCSV = fileName;
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from the finalizer,
        /// then lets the base page release its own resources.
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
        /// Builds the layout. A top panel holds the filter combos, with the connection-type and
        /// customer-type combos hidden at first. A right-to-left button strip holds View, Download
        /// and Power Period, and the viewer fills the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.cboBranch = new Zentalia.Component.ExSearchListCombo();
            this.cboTransformer = new Zentalia.Component.ExSearchListCombo();
            this.cboConnectionType = new Zentalia.Component.ExSearchListCombo();
            this.cboCustomerType = new Zentalia.Component.ExSearchListCombo();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
            this.btnPowerPeriod = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.splitter1 = new System.Windows.Forms.Splitter();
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
            this.graPanel1.Corners = Zentalia.Component.Corners.All;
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1294, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboBranch);
            this.flowLayoutPanel2.Controls.Add(this.cboTransformer);
            this.flowLayoutPanel2.Controls.Add(this.cboConnectionType);
            this.flowLayoutPanel2.Controls.Add(this.cboCustomerType);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(961, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(4, 4);
            this.cboTemplate.Margin = new System.Windows.Forms.Padding(4);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboTemplate.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(208, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // cboBranch
            // 
            this.cboBranch.AllowShowAll = true;
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(412, 4);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new System.Drawing.Size(200, 27);
            this.cboBranch.TabIndex = 2;
            this.cboBranch.TextAll = "";
            // 
            // cboTransformer
            // 
            this.cboTransformer.AllowShowAll = true;
            this.cboTransformer.Choose = "";
            this.cboTransformer.CustomSearchForm = null;
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.IsGirdViewColumn = false;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new System.Drawing.Point(615, 4);
            this.cboTransformer.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.Size = new System.Drawing.Size(200, 27);
            this.cboTransformer.TabIndex = 3;
            this.cboTransformer.TextAll = "";
            // 
            // cboConnectionType
            // 
            this.cboConnectionType.AllowShowAll = true;
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.IsGirdViewColumn = false;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new System.Drawing.Point(0, 39);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.Size = new System.Drawing.Size(200, 27);
            this.cboConnectionType.TabIndex = 4;
            this.cboConnectionType.TextAll = "";
            this.cboConnectionType.Visible = false;
            // 
            // cboCustomerType
            // 
            this.cboCustomerType.AllowShowAll = true;
            this.cboCustomerType.Choose = "";
            this.cboCustomerType.CustomSearchForm = null;
            this.cboCustomerType.DataSourceFn = null;
            this.cboCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerType.FormattingEnabled = true;
            this.cboCustomerType.IsGirdViewColumn = false;
            this.cboCustomerType.LoadAll = true;
            this.cboCustomerType.Location = new System.Drawing.Point(203, 39);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerType.TabIndex = 5;
            this.cboCustomerType.TextAll = "";
            this.cboCustomerType.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Controls.Add(this.splitter1);
            this.flowLayoutPanel1.Controls.Add(this.btnPowerPeriod);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(961, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(333, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(240, 3);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 3, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 29);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new System.Drawing.Point(147, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 2;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new System.EventHandler(this.btnDownLoadCsv_Click);
            // 
            // btnPowerPeriod
            // 
            this.btnPowerPeriod.DefaultImage = null;
            this.btnPowerPeriod.Executing = false;
            this.btnPowerPeriod.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnPowerPeriod.Location = new System.Drawing.Point(39, 4);
            this.btnPowerPeriod.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.btnPowerPeriod.Name = "btnPowerPeriod";
            this.btnPowerPeriod.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnPowerPeriod.ShortcutText = "B";
            this.btnPowerPeriod.Size = new System.Drawing.Size(101, 27);
            this.btnPowerPeriod.TabIndex = 3;
            this.btnPowerPeriod.Text = "ចន្លោះថាមពល";
            this.btnPowerPeriod.UseVisualStyleBackColor = true;
            this.btnPowerPeriod.Click += new System.EventHandler(this.btnPowerPeriod_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1294, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.splitter1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.splitter1.Location = new System.Drawing.Point(143, 8);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 20);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // PowerBreakDownPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1294, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PowerBreakDownPage";
            this.Text = "Bond Detail";
            this.Load += new System.EventHandler(this.MTDStatisticSummaryPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
