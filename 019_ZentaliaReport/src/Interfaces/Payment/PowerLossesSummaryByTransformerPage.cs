/*
 * A Windows Forms report page for power losses by transformer. The user picks a template (Summary
 * or YTD), a period, branches and transformers. It then shows the data in a Crystal Reports viewer
 * or exports it as CSV. View and DownloadCsv share one path: validate the selections, serialize
 * them into a JSON parameter string, then fetch the data through GetDataSource. GetDataSource
 * keeps one cache entry per template, keyed by that exact JSON string, so repeated requests with
 * the same selections skip the API call. Reload must run before the period picker has a usable
 * maximum date, and a template switch rebuilds the picker from that date.
 */
using CrystalDecisions.Shared;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Payment
{
    public class PowerLossesSummaryByTransformerPage : ExPage, IPageReport, ICachedReport
    {
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExSearchListCombo cboBranch;
        private ExReportDatePicker dtpPeroid;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ExSearchListCombo cboTransformer;
        private ComboBox cboTemplate;

        /// <summary>
        /// Holds the period the user last committed for each template. The template-change handler
        /// reads it back so a template's period comes back after switching away and returning.
        /// </summary>
        private Dictionary<PowerLossesTemplate, DateTimePeroid> _reportPeroid = new Dictionary<PowerLossesTemplate, DateTimePeroid>();

        /// <summary>
        /// Makes Reload do its work once. It is set before the await, so a second call made while
        /// the last-run date is still loading also returns at once.
        /// </summary>
        private bool _isLoaded = false;

        private System.ComponentModel.IContainer components = null;

        public PowerLossesSummaryByTransformerPage()
        {
            InitializeComponent();
            // Bind runs before initEvent, so the default Summary selection it makes does not fire
            // the template handler while _maxDate is still unset.
            Bind();
            initEvent();
        }

        private void initEvent()
        {
            cboTemplate.SelectedIndexChanged += cboTemplate_SelectedIndexChanged;

            dtpPeroid.SelectionChangeCommitted += dtpPeroid_SelectionChangeCommitted;

            // On each branch change, the transformer search is limited to the selected branches.
            // The lambda reads cboBranch.SelectedItems when the search runs, not when it is
            // assigned, so it always uses the current branch selection.
            cboBranch.SelectedIndexChanged += (sender, e) =>
            {
                cboTransformer.SearchParamFn = () =>
                {
                    return new TransformerSearch
                    {
                        BranchIds = cboBranch.SelectedItems
                        .Select(x => (int)x.Id)
                        .ToList()
                    };
                };

                cboTransformer.TextAll = Resources.Transformer;
            };
        }

        private void dtpPeroid_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedIndex == -1 || dtpPeroid.SelectedIndex == -1)
                return;

            // SelectionChangeCommitted fires only for user changes, so programmatic selections
            // never store a period. The period the user commits is stored under the template it
            // was picked for. Nothing is stored while no template or period is selected.
            _reportPeroid[(PowerLossesTemplate)cboTemplate.SelectedValue] = dtpPeroid.SelectedPeroid;
        }
        /// <summary>
        /// Rebuilds the period list for the newly chosen template from _maxDate, then restores any
        /// period stored for that template in _reportPeroid.
        /// </summary>
        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedIndex == -1)
                return;

            PowerLossesTemplate template = (PowerLossesTemplate)cboTemplate.SelectedValue;

            if (template == PowerLossesTemplate.Summary)
            {
                // Summary gets every preset period plus a month-to-date custom range ending at
                // _maxDate, with This Month as the default selection. A stored period, if any,
                // then replaces that default.
                dtpPeroid.CustomDateRang = Zentalia.Component.CustomDateRang.MonthToDate;
                dtpPeroid.Items.Clear();
                List<DateTimePeroid> peroids = ExReportDatePicker.GetPeroids(_maxDate);
                DateTimePeroid customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, _maxDate, false);
                dtpPeroid.SetMaxDate(_maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(Zentalia.Component.DatePeroid.ThisMonth);

                if (_reportPeroid.ContainsKey(template))
                {
                    dtpPeroid.SelectedItem = _reportPeroid[template];
                }
            }

            else
            {
                // YTD offers only as-of-date entries: the as-of-date period built from _maxDate,
                // followed by either the stored period or a second copy of that same period.
                dtpPeroid.CustomDateRang = Zentalia.Component.CustomDateRang.AsOfDate;

                dtpPeroid.Items.Clear();
                List<DateTimePeroid> peroids = ExReportDatePicker.GetPeroids(_maxDate);
                DateTimePeroid customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, _maxDate, false);
                dtpPeroid.SetMaxDate(_maxDate);

                dtpPeroid.Items.Add(customPeroid);
                if (_reportPeroid.ContainsKey(template))
                {
                    dtpPeroid.Items.Add(_reportPeroid[template]);
                }
                else
                {
                    dtpPeroid.Items.Add(customPeroid);
                }

                // Index 0 is always the freshly built as-of-date period, whether or not a period
                // was stored for this template.
                dtpPeroid.SelectedIndex = 0;
            }
        }

        public void Find()
        {
        }

        /// <summary>
        /// Reads the selections, builds the header and the JSON request, and loads the report
        /// document. Both the header and the JSON are computed before the report work starts, and
        /// an empty JSON string ends the call without touching the viewer.
        /// </summary>
        public async void View()
        {
            if (inValid())
                return;

            PowerLossesTemplate template = (PowerLossesTemplate)cboTemplate.SelectedValue;

            Dictionary<string, object> reportHeader = GetReportHeader(template);

            string js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var report = await btnView.RunAsync(() =>
            {
                List<IEnumerable> dt = GetDataSource(template, js);

                // Caching[template] exists at this point. GetDataSource either found it by
                // matching key or has just created it for this JSON.
                Caching[template].ReportHeader = reportHeader;

                Caching[template].ReportTitle = template.Translate();
                Caching[template].ReportFileName = ReportFileName[template];

                CrystalDecisions.CrystalReports.Engine.ReportDocument document = Zentalia.Report.Helpers.ReportHelper.Instance.Load(Caching[template].ReportFileName, dt, null, reportHeader);

                document.SummaryInfo.ReportTitle = Caching[template].ReportTitle;

                return document;
            });

            viewer.View(report);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // View is async void, so this handler returns as soon as View first awaits.
            View();
        }

        /// <summary>
        /// Uses non-short-circuit '|', so all four IsSelected checks run even after one has already
        /// failed.
        /// </summary>
        private bool inValid()
        {
            return !cboTemplate.IsSelected()
                | !dtpPeroid.IsSelected()
                | !cboBranch.IsSelected()
                | !cboTransformer.IsSelected();
        }

        private void Bind()
        {
            // Fills the template list from the PowerLossesTemplate enum and selects Summary.
            cboTemplate.SetDataSource<PowerLossesTemplate>("");

            cboTemplate.SelectedValue = PowerLossesTemplate.Summary;

            cboBranch.DataSourceFn = (p) => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();

            cboBranch.SearchParamFn = () => new BranchSearch();

            cboBranch.TextAll = Resources.Branch;

            // The branch filter starts on the branch held by ShareAPI.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            cboTransformer.DataSourceFn = (p) => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();

            // Until the first branch change, transformers are searched with an empty BranchSearch,
            // which has no branch restriction set.
            cboTransformer.SearchParamFn = () => new BranchSearch();

            cboTransformer.TextAll = Resources.Transformer;
        }

        private void PowerLossesByTransformerPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fetches the last run date of the report and uses it as the upper bound for every period.
        /// The picker is then set up the same way as the Summary template, since Summary is the
        /// default.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;

                _maxDate = await viewer.RunAsync(() =>
                {
                    return PowerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.PowerLossesByTransformer);
                });

                dtpPeroid.CustomDateRang = Zentalia.Component.CustomDateRang.MonthToDate;

                List<DateTimePeroid> peroids = ExReportDatePicker.GetPeroids(_maxDate);

                DateTimePeroid customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, _maxDate, false);

                dtpPeroid.SetMaxDate(_maxDate);

                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);

                dtpPeroid.SetSelectePeroid(Zentalia.Component.DatePeroid.ThisMonth);
            }
        }

        /// <summary>
        /// Maps each template to the Crystal report file that View loads for it.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            {PowerLossesTemplate.Summary    , "PowerLossesSummaryByTransformerReport"},
            {PowerLossesTemplate.YTD , "PowerLossesByTransformerReport"}
        };

        /// <summary>
        /// Holds one ReportCaching per template, created or replaced by GetDataSource. Each entry
        /// carries the data, the JSON it was fetched with, the header, the title and the CSV
        /// result.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Export reuses cached data whenever the selections produce the same JSON as the last
        /// fetch for this template. For example, View then Download with unchanged filters makes no
        /// second API call, and a second Download reuses the CSV already written.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid())
                return;

            PowerLossesTemplate template = (PowerLossesTemplate)cboTemplate.SelectedValue;

            string js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = GetReportHeader(template);

            // When nothing matches, FirstOrDefault returns a default KeyValuePair whose Value is
            // null. That null sends the code to the fetch branch.
            var cache = Caching.FirstOrDefault(x => (PowerLossesTemplate)x.Key == template && x.Value.JsonParam == js);

            bool result = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        // On a cache hit, the entry keeps the header and title stored when it was
                        // filled; the header built above is not applied.
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    GetDataSource(template, js);

                    Caching[template].ReportHeader = header;

                    Caching[template].ReportTitle = template.Translate();

                    WriteCsvData(template, Caching[template]);
                }

                // Yields false when WriteCsvData found no data list of the expected type, because
                // FileCSV then stays empty and nothing is exported.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (result)
            {
                var value = Caching[template];

                value.FileCSV.ExportToCsv(btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// The last run date returned by the report API in Reload. It holds default(DateTime) until
        /// that call finishes.
        /// </summary>
        private DateTime _maxDate;

        /// <summary>
        /// Returns an empty dictionary when any selection is missing. Summary headers carry branch
        /// and transformer text plus the from/to dates. YTD headers carry the branch and the period
        /// end as LastTranDate.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> GetReportHeader(Enum template)
        {
            System.Collections.Generic.Dictionary<string, object> reportHeader = new System.Collections.Generic.Dictionary<string, object>();

            if (inValid())
            {
                return reportHeader;
            }

            string branch = cboBranch.Text;
            string transformer = cboTransformer.Text;

            if ((PowerLossesTemplate)template == PowerLossesTemplate.Summary)
            {
                reportHeader = new System.Collections.Generic.Dictionary<string, object>()
                {
                    { "Branch", branch },
                    { "Transformer",  transformer},
                    { "FromDate", dtpPeroid.SelectedPeroid.FromDate },
                    { "ToDate", dtpPeroid.SelectedPeroid.ToDate },
                };
            }
            else if ((PowerLossesTemplate)template == PowerLossesTemplate.YTD)
            {
                reportHeader = new System.Collections.Generic.Dictionary<string, object>()
                {
                    { "Branch", branch},
                    { "LastTranDate",  dtpPeroid.SelectedPeroid.ToDate },
                };
            }

            return reportHeader;
        }

        /// <summary>
        /// Returns "" when the selections are invalid, which both callers treat as a signal to
        /// stop. The same string serves as the API request body and as the cache key in
        /// GetDataSource.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";

            if (inValid())
            {
                return js;
            }

            // If any selected branch has Id 0, the whole branch selection is replaced by every
            // authorized branch of the selected company. For example, a selection of {0, 5} sends
            // all authorized branches, not just 0 and 5.
            object branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0)

                ? await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { branchId = x.Id }))
                : cboBranch.SelectedItems.Select(x => new
                {
                    branchId = x.Id
                });

            // The property names here become the JSON keys fromDate, toDate, branchIds and
            // transformerIds, with each id wrapped as branchId or transId.
            dynamic param = new
            {
                fromDate = dtpPeroid.SelectedPeroid.FromDate,
                toDate = dtpPeroid.SelectedPeroid.ToDate,
                branchIds,
                transformerIds = cboTransformer.SelectedItems.Select(x => new
                {
                    transId = x.Id
                })
            };

            js = await btnView.RunAsync(() => PowerReportAPI.Instance.Serializer.Serialize(param));

            return js;
        }

        public System.Collections.Generic.List<IEnumerable> GetDataSource(Enum template, string js)
        {
            // A hit needs both the same template and a byte-identical JSON string. Any change in
            // dates, branches or transformers therefore misses.
            var cache = Caching.FirstOrDefault(x => (PowerLossesTemplate)x.Key == (PowerLossesTemplate)template && x.Value.JsonParam == js);

            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            else
            {
                System.Collections.Generic.List<IEnumerable> dt = new System.Collections.Generic.List<IEnumerable>();

                if ((PowerLossesTemplate)template == PowerLossesTemplate.Summary)
                {
                    // The API result is the only element of the list, which is the shape
                    // ReportHelper.Load and WriteCsvData expect.
                    dt.Add(TBaseAPILogic<BaseModel, int, Logics.PowerReportAPI>.Instance.PowerLossesSummaryByTransformer(js));
                }
                else if ((PowerLossesTemplate)template == PowerLossesTemplate.YTD)
                {
                    dt.Add(TBaseAPILogic<BaseModel, int, Logics.PowerReportAPI>.Instance.PowerLossesByTransformer(js));
                }

                // Replaces any earlier entry for this template and clears its CSV, so only the
                // latest selection per template stays cached.
                Caching[template] = new ReportCaching
                {
                    DataSource = dt,
                    FileCSV = "",
                    JsonParam = js
                };

                return dt;
            }
        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // Every header entry except "AllBranch" goes into the CSV.
            System.Collections.Generic.Dictionary<string, object> header = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            string reportmTitle = cache.ReportTitle;
            string csvFile = "";

            if ((PowerLossesTemplate)template == PowerLossesTemplate.Summary)
            {
                // OfType picks the list of the expected model type; a null result means the cached
                // data does not hold it, and FileCSV is left unchanged.
                var dt = cache.DataSource.OfType<List<PowerLossesSummaryByTransformerReportModel>>().FirstOrDefault();

                if (dt == null)
                    return;

                // Summary rows are ordered by branch code, then transformer, then total power. The
                // projection below fixes the CSV column order.
                dt = dt.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer).ThenBy(x => x.TotalPower).ToList();

                var dataSource = dt.Select(d => new
                {
                    d.BranchCode
                    , d.Transformer
                    , d.SolrazoCheck
                    , d.Consumer
                    , d.TotalPower
                    , d.SaleTotal
                    , d.LossesTotal
                    , d.LossesPercentageTotal
                });

                csvFile = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, dataSource, reportmTitle);
            }
            else if ((PowerLossesTemplate)template == PowerLossesTemplate.YTD)
            {
                var dt = cache.DataSource.OfType<List<PowerLossesByTransformerReportModel>>().FirstOrDefault();

                if (dt == null)
                    return;

                // YTD rows are ordered by transformer only. The columns run January to December
                // (total, sale, loss percentage), followed by the yearly totals.
                dt = dt.OrderBy(x => x.Transformer).ToList();

                var dataSource = dt.Select(d => new
                {
                    d.BranchCode
                    , d.Transformer
                    , d.SolrazoCheck
                    , d.Consumer
                    , d.TotalJan
                    , d.SaleJan
                    , d.LossesPercentageJan
                    , d.TotalFeb
                    , d.SaleFeb
                    , d.LossesPercentageFeb
                    , d.TotalMar
                    , d.SaleMar
                    , d.LossesPercentageMar
                    , d.TotalApr
                    , d.SaleApr
                    , d.LossesPercentageApr
                    , d.TotalMay
                    , d.SaleMay
                    , d.LossesPercentageMay
                    , d.TotalJun
                    , d.SaleJun
                    , d.LossesPercentageJun
                    , d.TotalJul
                    , d.SaleJul
                    , d.LossesPercentageJul
                    , d.TotalAug
                    , d.SaleAug
                    , d.LossesPercentageAug
                    , d.TotalSep
                    , d.SaleSep
                    , d.LossesPercentageSep
                    , d.TotalOct
                    , d.SaleOct
                    , d.LossesPercentageOct
                    , d.TotalNov
                    , d.SaleNov
                    , d.LossesPercentageNov
                    , d.TotalDec
                    , d.SaleDec
                    , d.LossesPercentageDec
                    , d.TotalPower
                    , d.SaleTotal
                    , d.LossesPercentageTotal
                });

                csvFile = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, dataSource, reportmTitle);
            }

            // Writes to Caching[template] rather than the cache argument; both callers pass that
            // same entry.
            Caching[template].FileCSV = csvFile;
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
        /// Lays out the page. The top panel holds the filter row on the left and the View and
        /// Download buttons on the right, flowing right to left, and the report viewer fills the
        /// rest. This method is also where both button click handlers and the Load handler get
        /// attached.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            cboTemplate = new ComboBox();
            dtpPeroid = new ExReportDatePicker();
            cboBranch = new ExSearchListCombo();
            cboTransformer = new ExSearchListCombo();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnView = new ExButtonLoading();
            btnDownLoadCsv = new ExButtonLoading();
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
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.All;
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
            graPanel1.ImagePosition = ImagePositions.BottomRight;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new Padding(3, 6, 3, 6);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(961, 35);
            graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(cboTemplate);
            flowLayoutPanel2.Controls.Add(dtpPeroid);
            flowLayoutPanel2.Controls.Add(cboBranch);
            flowLayoutPanel2.Controls.Add(cboTransformer);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(770, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTemplate.FormattingEnabled = true;
            cboTemplate.Location = new System.Drawing.Point(4, 4);
            cboTemplate.Margin = new Padding(4);
            cboTemplate.Name = "cboTemplate";
            cboTemplate.Size = new System.Drawing.Size(200, 48);
            cboTemplate.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new System.Drawing.Point(208, 4);
            dtpPeroid.Margin = new Padding(0, 4, 4, 4);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new System.Drawing.Size(200, 48);
            dtpPeroid.TabIndex = 1;
            // 
            // cboBranch
            // 
            cboBranch.Choose = "";
            cboBranch.CustomSearchForm = null;
            cboBranch.DataSourceFn = null;
            cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBranch.FormattingEnabled = true;
            cboBranch.IsGirdViewColumn = false;
            cboBranch.LoadAll = true;
            cboBranch.Location = new System.Drawing.Point(412, 4);
            cboBranch.Margin = new Padding(0, 4, 3, 4);
            cboBranch.Name = "cboBranch";
            cboBranch.SearchParamFn = null;
            cboBranch.SelectedItems = null;
            cboBranch.SelectedObject = null;
            cboBranch.Size = new System.Drawing.Size(200, 48);
            cboBranch.TabIndex = 2;
            cboBranch.TextAll = "";
            // 
            // cboTransformer
            // 
            cboTransformer.Choose = "";
            cboTransformer.CustomSearchForm = null;
            cboTransformer.DataSourceFn = null;
            cboTransformer.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTransformer.FormattingEnabled = true;
            cboTransformer.IsGirdViewColumn = false;
            cboTransformer.LoadAll = true;
            cboTransformer.Location = new System.Drawing.Point(0, 60);
            cboTransformer.Margin = new Padding(0, 4, 3, 4);
            cboTransformer.Name = "cboTransformer";
            cboTransformer.SearchParamFn = null;
            cboTransformer.SelectedItems = null;
            cboTransformer.SelectedObject = null;
            cboTransformer.Size = new System.Drawing.Size(200, 48);
            cboTransformer.TabIndex = 2;
            cboTransformer.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Controls.Add(btnDownLoadCsv);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            flowLayoutPanel1.Location = new System.Drawing.Point(770, 0);
            flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(191, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            btnView.Location = new System.Drawing.Point(98, 3);
            btnView.Margin = new Padding(0, 3, 3, 4);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnView.ShortcutText = "O";
            btnView.Size = new System.Drawing.Size(90, 29);
            btnView.TabIndex = 0;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += btnView_Click;
            // 
            // btnDownLoadCsv
            // 
            btnDownLoadCsv.DefaultImage = null;
            btnDownLoadCsv.Executing = false;
            btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            btnDownLoadCsv.Location = new System.Drawing.Point(5, 4);
            btnDownLoadCsv.Margin = new Padding(0, 4, 3, 4);
            btnDownLoadCsv.Name = "btnDownLoadCsv";
            btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnDownLoadCsv.ShortcutText = "D";
            btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            btnDownLoadCsv.TabIndex = 1;
            btnDownLoadCsv.Text = "ទាញយក";
            btnDownLoadCsv.UseVisualStyleBackColor = true;
            btnDownLoadCsv.Click += btnDownLoadCsv_Click;
            // 
            // viewer
            // 
            viewer.Dock = DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new System.Drawing.Point(0, 35);
            viewer.Name = "viewer";
            viewer.Size = new System.Drawing.Size(961, 457);
            viewer.TabIndex = 2;
            viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // PowerLossesSummaryByTransformerPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(961, 492);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Margin = new Padding(3, 4, 3, 4);
            Name = "PowerLossesSummaryByTransformerPage";
            Text = "Bond Detail";
            Load += PowerLossesByTransformerPage_Load;
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
