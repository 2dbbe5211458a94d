/*
 * A report page where the user picks one of three connection-fee templates, a period, branches,
 * connection types and customer types, then either views a Crystal Reports document or downloads a
 * gzipped CSV. View and DownloadCsv follow the same path: they check the filters, turn them into a
 * JSON parameter string with GetJsonParamAsync, and get rows from GetDataSource. GetDataSource
 * reuses the Caching entry for the template when its stored JSON matches exactly, and otherwise
 * fetches fresh rows and replaces that entry. Each cache entry also carries the header, title,
 * report file name and CSV path, so a repeated download of the same query reuses the written file.
 * Reload fills the period picker the first time it is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Payment
{
    public class ConnectionFeeDetailPage : ExPage, IPageReport, ICachedReport
    {
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExSearchListCombo cboBranch;
        private ExSearchListCombo cboConnectionType;
        private ExSearchListCombo cboCustomerType;
        private ExReportDatePicker dtpPeroid;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ComboBox cboTemplate;
        /// <summary>
        /// Guards Reload so the period items are added only once; later calls do nothing.
        /// </summary>
        private bool _isLoaded = false;

        /// <summary>
        /// One entry per template, replaced whenever GetDataSource fetches a new query for it; View
        /// and DownloadCsv fill in the header, title, file name and CSV path afterwards.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Template to report file name passed to ReportHelper; a selected template missing here
        /// makes View throw KeyNotFoundException.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            { ConnectionFeeTemplate.ConnectionFeeDetail, "ConnectionFeeDetailReport" },
            { ConnectionFeeTemplate.SummaryByCustomerType, "ConnectionFeeSummaryByCustomerTypeReport" },
            { ConnectionFeeTemplate.SummaryByConnectionType, "ConnectionFeeSummaryByConnectionTypeReport" }
        };

        private IContainer components = null;

        #region Constructor

        /// <summary>
        /// Controls must exist before Bind assigns their data sources. The template handler is
        /// wired in InitializeComponent, so selecting the default template in Bind can already run
        /// cboTemplate_SelectedIndexChanged.
        /// </summary>
        public ConnectionFeeDetailPage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }

        #endregion

        #region IPage Members

        public void Find()
        {
        }

        /// <summary>
        /// Builds the JSON query, then fetches the data and loads the report inside
        /// btnView.RunAsync before handing the document to the viewer; async void, so exceptions
        /// are not returned to the caller.
        /// </summary>
        public async void View()
        {
            if (inValid()) return;
            // SelectedValue must hold a ConnectionFeeTemplate; Bind fills the combo from that
            // enum.
            var template = (ConnectionFeeTemplate)cboTemplate.SelectedValue;
            var reportHeader = GetReportHeader(template);
            var js = await GetJsonParamAsync(template);
            // GetJsonParamAsync returns an empty string when the filters are incomplete, so
            // nothing is fetched.
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await btnView.RunAsync(() =>
            {
                // GetDataSource leaves an entry in Caching[template] on both a hit and a miss,
                // which is what lets the indexer below succeed.
                var temp = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);
                Caching[template].ReportFileName = ReportFileName[template];

                var doc = ReportHelper.Instance.Load(Caching[template].ReportFileName, temp, null, reportHeader);

                doc.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return doc;
            });

            // The designer sets this to true; it is set to false again before every view.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }
        #endregion

        private bool inValid()
        {
            // The single | evaluates all four IsSelected calls instead of stopping at the first
            // failure; the result is true when any filter lacks a selection.
            if (!dtpPeroid.IsSelected() | !cboBranch.IsSelected() | !cboCustomerType.IsSelected() | !cboConnectionType.IsSelected())
            {
                return true;
            }

            return false;
        }
        private void Bind()
        {
            // Loads the enum values and preselects the detail template.
            cboTemplate.SetDataSource<ConnectionFeeTemplate>("");
            cboTemplate.SelectedValue = ConnectionFeeTemplate.ConnectionFeeDetail;

            // Each search combo gets its items by passing the search object from SearchParamFn to
            // ShareAPI.Search and converting the results to drop-down items; TextAll is the label
            // used for the whole set.
            cboConnectionType.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.ConnectionType>(p).ToDropDownItemModelList();
            cboConnectionType.SearchParamFn = () => new Domain.Models.ConnectionTypeSearch() ;
            cboConnectionType.TextAll = Domain.Resources.ConnectionType;

            cboCustomerType.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.CustomerType>(p).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new Domain.Models.CustomerTypeSearch();
            cboCustomerType.TextAll = Domain.Resources.CustomerType;

            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new Domain.Models.BranchSearch();
            cboBranch.TextAll = Domain.Resources.Branch;
            // Branch starts at ShareAPI.Instance.Branch rather than empty.
            cboBranch.SetValue(ShareAPI.Instance.Branch);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void initEvent()
        {
            // Overrides the designer value of true, as View does again before each render.
            viewer.IsNotDrillSubReport = false;
            Load += connectionFeeDetailPage_Load;
        }

        private void connectionFeeDetailPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs its body only on the first call. It asks the API for the last run date of the
        /// connection-fee report and uses that date to build the period items and the picker's
        /// maximum date, then selects Today.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // Set before GetPeriod below, which reads CustomDateRang to build the custom item.
                dtpPeroid.CustomDateRang = CustomDateRang.None;
                var maxDate = await viewer.RunAsync(() => BondReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.ConnectionFee));

                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Reaches the CSV in one of three ways. A cached query that already has a CSV path is
        /// exported directly. A cached query without a path is written first. A cache miss is
        /// fetched, given a header and title, and then written.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid()) return;
            var template = (ConnectionFeeTemplate)cboTemplate.SelectedValue;
            var js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);

            // When nothing matches, FirstOrDefault returns a default KeyValuePair whose Value is
            // null, which selects the fetch branch.
            var cache = Caching.FirstOrDefault(x => (ConnectionFeeTemplate)x.Key == template && x.Value.JsonParam == js);
            var resutl = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = ResourceHelper.Translate(template);
                    WriteCsvData(template, Caching[template]);
                }
                // Stays false when WriteCsvData found no data list, because FileCSV then remains
                // the empty string set by GetDataSource.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (resutl)
            {
                var value = Caching[template];
                // Exports the stored file path, with the cached title as the file title.
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void cboReport_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (inValid()) return;
        }

        /// <summary>
        /// Re-enables every control, then for the two summary templates resets the type labels and
        /// disables both type combos. Their selections are not sent in the summary JSON built by
        /// GetJsonParamAsync.
        /// </summary>
        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the combo has no selection, such as during data binding,
            // and the cast below would fail.
            if (cboTemplate.SelectedIndex == -1)
            {
                return;
            }

            var template = (ConnectionFeeTemplate)cboTemplate.SelectedValue;
            cboCustomerType.Enabled = cboConnectionType.Enabled = btnDownLoadCsv.Enabled = true;
            if (template != ConnectionFeeTemplate.ConnectionFeeDetail)
            {
                cboCustomerType.TextAll = Domain.Resources.CustomerType;
                cboConnectionType.TextAll = Domain.Resources.ConnectionType;

                cboCustomerType.Enabled = cboConnectionType.Enabled = false;
            }
        }

        /// <summary>
        /// An item with Id 0 stands for every branch and is expanded to the branches authorized for
        /// the selected company; otherwise the chosen Ids are used as they are.
        /// </summary>
        private object getBranchIds()
        {
            object branchIds = null;
            if (cboBranch.SelectedItems.Any(x => x.Id.Equals(0)))
            {
                branchIds = ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id });

            }
            else
            {
                branchIds = cboBranch.SelectedItems.Select(x => new { Id = x.Id });
            }

            return branchIds;
        }


        /// <summary>
        /// Returns an empty dictionary when the filters are incomplete. Otherwise the keys are D1
        /// and D2 from the chosen period and the display text of the three combos. The summary
        /// templates also add AllBranch, true when the Id 0 item is selected. WriteCsvData removes
        /// AllBranch before writing.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var header = new Dictionary<string, object>();
            if (inValid()) return header;
            var conn = cboConnectionType.Text;
            var cust = cboCustomerType.Text;
            var bran = cboBranch.Text;

            var allBranch = cboBranch.SelectedItems.Any(x => x.Id.Equals(0));

            if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.ConnectionFeeDetail)
            {

                header = new Dictionary<string, object>
                {
                    {"D1", dtpPeroid.SelectedPeroid.FromDate},
                    {"D2", dtpPeroid.SelectedPeroid.ToDate},
                    {"Branch", bran},
                    {"ConnectionType", conn},
                    {"CustomerType", cust}
                };
            }
            else if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.SummaryByConnectionType)
            {
                header = new Dictionary<string, object>
                {
                    {"D1", dtpPeroid.SelectedPeroid.FromDate},
                    {"D2", dtpPeroid.SelectedPeroid.ToDate},
                    {"Branch", bran},
                    {"ConnectionType", conn},
                    {"CustomerType", cust},
                    {"AllBranch",allBranch}
                };
            }
            else if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.SummaryByCustomerType)
            {
                header = new Dictionary<string, object>
                {
                    {"D1", dtpPeroid.SelectedPeroid.FromDate},
                    {"D2", dtpPeroid.SelectedPeroid.ToDate},
                    {"Branch", bran},
                    {"ConnectionType", conn},
                    {"CustomerType", cust},
                    {"AllBranch",allBranch}
                };
            }
            return header;
        }

        public async Task<String> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (inValid())
            {
                return js;
            }
            dynamic param = null;
            object branchIds;
            if (cboBranch.SelectedItems.Any(x => x.Id.Equals(0)))
            {
                // The authorized-branch list is read inside btnView.RunAsync, off the UI thread.
                branchIds = await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id }));
            }
            else branchIds = cboBranch.SelectedItems.Select(x => new { Id = x.Id });

            // Only the detail template sends customer type and connection type Ids; for example,
            // choosing branches 3 and 5 gives BranchId as two objects with Id 3 and Id 5. The
            // summaries send just the dates and branches.
            if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.ConnectionFeeDetail)
            {
                param = new
                {
                    D1 = dtpPeroid.SelectedPeroid.FromDate,
                    D2 = dtpPeroid.SelectedPeroid.ToDate,
                    BranchId = branchIds,
                    CustomerTypeId = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }),
                    ConnectionTypeId = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id })
                };
            }
            else if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.SummaryByConnectionType)
            {
                param = new
                {
                    D1 = dtpPeroid.SelectedPeroid.FromDate,
                    D2 = dtpPeroid.SelectedPeroid.ToDate,
                    BranchId = branchIds
                };
            }
            else if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.SummaryByCustomerType)
            {
                param = new
                {
                    D1 = dtpPeroid.SelectedPeroid.FromDate,
                    D2 = dtpPeroid.SelectedPeroid.ToDate,
                    BranchId = branchIds
                };
            }
            // Any template other than the three leaves param null, which is still passed to the
            // serializer.
            js = await btnView.RunAsync(() => BondCoreReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// A hit needs both the same template and the exact JSON string, so any filter change means
        /// a new fetch. On a miss, the API result comes first and the currency list second, and the
        /// new entry replaces whatever the template held before.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var cache = Caching.FirstOrDefault(x => (ConnectionFeeTemplate)x.Key == (ConnectionFeeTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            var temp = new List<IEnumerable>();
            if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.ConnectionFeeDetail)
            {
                temp.Add(BondReportAPI.Instance.ConnectionFeeDetail(js));
                temp.Add(ShareAPI.Instance.Currencies);
            }
            else if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.SummaryByConnectionType)
            {
                temp.Add(BondReportAPI.Instance.ConnectionFeeSummaryByConnectionType(js));
                temp.Add(ShareAPI.Instance.Currencies);
            }
            else if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.SummaryByCustomerType)
            {
                temp.Add(BondReportAPI.Instance.ConnectionFeeSummaryByCustomerType(js));
                temp.Add(ShareAPI.Instance.Currencies);
            }
            // The new entry has an empty FileCSV, so a CSV written for an earlier query is never
            // reused, and it has no header or title until the caller sets them.
            Caching[template] = new ReportCaching() { DataSource = temp, FileCSV = "", JsonParam = js };
            return temp;
        }

        /// <summary>
        /// Writes a gzipped CSV from the data cached for the template and stores its path in
        /// Caching[template]. Both callers pass that same entry as cache. cache.ReportHeader must
        /// already be set, as View and DownloadCsv do before calling.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            Dictionary<string, object> param = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var report = cache.ReportTitle;
            var strpath = "";
            if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.ConnectionFeeDetail)
            {
                // The rows are found by list type, so the currency list in the same data source is
                // skipped; the method returns without a path if no list of the expected type is
                // present.
                var data = cache.DataSource.OfType<List<ConnectionFeeDetailReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }

                // Sorted by branch, currency, customer type, then entry date before the currency
                // lookup.
                data = data
                    .OrderBy(x => x.BranchCode)
                    .ThenBy(x => x.CurrencyId)
                    .ThenBy(x => x.CustomerTypeCode)
                    .ThenBy(x => x.EntryDate).ToList();
                // Group join with DefaultIfEmpty is a left outer join: a row whose CurrencyId has
                // no currency is kept with an empty Currency.
                var item = from d in data
                           join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                           from dccy in currencydata.DefaultIfEmpty()
                           select new
                           {
                               branch = d.BranchCode,
                               Currency = dccy == null ? "" : dccy.Code,
                               ConsumerCode = d.ConsumerCode,
                               ConsumerName = d.Consumer,
                               ConnectionType = d.InstallationTitle,
                               Transformer = d.Transformer,
                               Feeder = d.Feeder,
                               BoxCode = d.BoxCode,
                               CustomerType = d.CustomerTypeCode,
                               EntryDate = d.EntryDate.ToShortDateString(),
                               Non_Bond_Fee = d.NonBondFee,
                               Un_Paid_Non_Bond_Fee = d.UnpaidNonBondFee
                           };
                strpath = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(param, item, report);
            }

            else if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.SummaryByConnectionType)
            {
                var data = cache.DataSource.OfType<List<ConnectionFeeSummaryByConnectionTypeReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }

                // The summary by connection type is sorted by branch, currency, then connection
                // type code.
                data = data
                    .OrderBy(x => x.BranchCode)
                    .ThenBy(x => x.CurrencyId)
                    .ThenBy(x => x.ConnectionTypeCode).ToList();
                var item = from d in data
                           join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                           from dccy in currencydata.DefaultIfEmpty()
                           select new
                           {
                               branch = d.BranchCode,
                               Currency = dccy == null ? "" : dccy.Code,
                               ConnectionType = d.ConnectionTypeCode,
                               ConnectionTypeName = d.ConnectionType,
                               Non_Bond_Fee = d.NonBondFee,                               
                               Un_Paid_Non_Bond_Fee = d.UnpaidNonBondFee
                           };
                strpath = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(param, item, report);
            }

            else if ((ConnectionFeeTemplate)template == ConnectionFeeTemplate.SummaryByCustomerType)
            {
                var data = cache.DataSource.OfType<List<ConnectionFeeSummaryByCustomerTypeReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }

                // The summary by customer type is sorted by branch, currency, then customer type
                // code.
                data = data
                    .OrderBy(x => x.BranchCode)
                    .ThenBy(x => x.CurrencyId)
                    .ThenBy(x => x.CustomerTypeCode).ToList();
                var item = from d in data
                           join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                           from dccy in currencydata.DefaultIfEmpty()
                           select new
                           {
                               branch = d.BranchCode,
                               Currency = dccy == null ? "" : dccy.Code,
                               CustomerType = d.CustomerTypeCode,
                               CustomerTypeName = d.CustomerType,                               
                               Non_Bond_Fee = d.NonBondFee,
                               Un_Paid_Non_Bond_Fee = d.UnpaidNonBondFee
                           };
                strpath = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(param, item, report);
            }
            // A template none of the branches handle stores the empty string, which DownloadCsv
            // treats as nothing to export.
            Caching[template].FileCSV = strpath;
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
        /// Builds the layout. A top panel holds the filter flow on the left and a right-to-left
        /// button flow on the right, and the report viewer fills the rest. It also wires the
        /// template combo and both button click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.cboTemplate = new ComboBox();
            this.dtpPeroid = new ExReportDatePicker();
            this.cboBranch = new ExSearchListCombo();
            this.cboConnectionType = new ExSearchListCombo();
            this.cboCustomerType = new ExSearchListCombo();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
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
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(1179, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboBranch);
            this.flowLayoutPanel2.Controls.Add(this.cboConnectionType);
            this.flowLayoutPanel2.Controls.Add(this.cboCustomerType);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(993, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new Point(4, 4);
            this.cboTemplate.Margin = new Padding(4, 4, 0, 3);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new Size(200, 27);
            this.cboTemplate.TabIndex = 5;
            this.cboTemplate.SelectedIndexChanged += new EventHandler(this.cboTemplate_SelectedIndexChanged);
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(208, 4);
            this.dtpPeroid.Margin = new Padding(4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(170, 27);
            this.dtpPeroid.TabIndex = 0;
            // 
            // cboBranch
            // 
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new Point(382, 4);
            this.cboBranch.Margin = new Padding(0, 4, 4, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new Size(170, 27);
            this.cboBranch.TabIndex = 1;
            this.cboBranch.TextAll = "";
            // 
            // cboConnectionType
            // 
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.IsGirdViewColumn = false;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new Point(556, 4);
            this.cboConnectionType.Margin = new Padding(0, 4, 4, 4);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.Size = new Size(170, 27);
            this.cboConnectionType.TabIndex = 3;
            this.cboConnectionType.TextAll = "";
            // 
            // cboCustomerType
            // 
            this.cboCustomerType.Choose = "";
            this.cboCustomerType.CustomSearchForm = null;
            this.cboCustomerType.DataSourceFn = null;
            this.cboCustomerType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCustomerType.FormattingEnabled = true;
            this.cboCustomerType.IsGirdViewColumn = false;
            this.cboCustomerType.LoadAll = true;
            this.cboCustomerType.Location = new Point(730, 4);
            this.cboCustomerType.Margin = new Padding(0, 4, 0, 4);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.Size = new Size(170, 27);
            this.cboCustomerType.TabIndex = 4;
            this.cboCustomerType.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new Point(993, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(186, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new Font("Khmer OS System", 8.25F);
            this.btnView.Location = new Point(93, 3);
            this.btnView.Margin = new Padding(0, 3, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new Size(90, 29);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new Point(0, 3);
            this.btnDownLoadCsv.Margin = new Padding(0, 3, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new Size(90, 29);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new EventHandler(this.btnDownload_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(1179, 389);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // ConnectionFeeDetailPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1179, 424);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ConnectionFeeDetailPage";
            this.Text = "Bond Detail";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
