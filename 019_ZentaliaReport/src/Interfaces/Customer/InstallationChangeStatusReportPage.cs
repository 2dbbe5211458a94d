/*
 * Drives a Windows Forms report page for installation status changes and disconnect/reconnect
 * events. The user picks a template, a period and a status, plus advanced filters (branch, billing
 * cycle, transformer, feeder, connection type, customer type) in a dialog. View and DownloadCsv
 * both validate through inValid, serialize the filters to JSON in GetJsonParamAsync, and fetch
 * rows in GetDataSource. Results are cached per template together with the JSON that produced
 * them, so repeating the same filters skips the API call. The cache also holds the report header,
 * title and any gzipped CSV, and WriteCsvData fills that CSV on demand.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Customer
{
    public class InstallationChangeStatusReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Maps each advanced combo's Name to the control; it is filled in InitAdvanceFilter and
        /// handed to the advanced-filter dialog.
        /// </summary>
        Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Advanced-filter dialog built over _advanceFilters; Find shows it modally.
        /// </summary>
        CustomAdvanceFilter dig;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ComboBox cboTemplate;
        private ExSearchListCombo cboStatusChange;
        /// <summary>
        /// Set by inValid only when the main filters pass but an advanced combo has no selection,
        /// so Find can flag the advanced search button instead of the main inputs.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        /// <summary>
        /// The advanced combos are created in field initializers, so they already exist when the
        /// constructor calls InitAdvanceFilter; each loads its items through DataSourceFn using the
        /// search model from SearchParamFn.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch
        };
        private ExSearchListCombo cboBillingCycle = new ExSearchListCombo()
        {
            Name = "cboBillingCycle",
            DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Resources.BillingCycle
        };
        private ExSearchListCombo cboConnectionType = new ExSearchListCombo()
        {
            Name = "cboConnectionType",
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Resources.ConnectionType
        };
        private ExSearchListCombo cboCustomerType = new ExSearchListCombo()
        {
            Name = "cboCustomerType",
            DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Resources.CustomerType
        };
        private ExSearchListCombo cboTransformer = new ExSearchListCombo()
        {
            Name = "cboTransformer",
            DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Resources.Transformer
        };
        /// <summary>
        /// Feeder items come from a helper that returns distinct feeders, and GetJsonParamAsync
        /// sends feeders by name rather than id.
        /// </summary>
        private ExSearchListCombo cboFeeder = new ExSearchListCombo()
        {
            Name = "cboFeeder",
            DataSourceFn = p => ExSearchComboExt.DistinctFeederDropDownItemModel(p),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Resources.Feeder
        };
        /// <summary>
        /// One ReportCaching entry per template key; GetDataSource replaces the entry whenever the
        /// JSON parameters change, so only the latest result per template is kept.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Report file names loaded by ReportHelper for each template; View copies the chosen one
        /// into the cache entry.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            {InstallationStatusTemplate.InstallationChageStatus, "InstallationChangeStatusReport" },
            {InstallationStatusTemplate.DisconnectReconnect,"InstallationDisconnectReconnectReport" },
        };
        private IContainer components = null;
        /// <summary>
        /// Order matters: InitializeComponent creates the designer controls that Bind and initEvent
        /// use, and initEvent runs after Bind, so Bind's initial template selection does not run
        /// the visibility handler.
        /// </summary>
        public InstallationChangeStatusReportPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();
        }

        /// <summary>
        /// Returns true when the report cannot run. Missing period or status returns early with the
        /// advanced flag cleared. A missing selection in any advanced combo sets _isAdvanceInvalid
        /// as well. The non-short-circuit '|' evaluates every IsSelected call. cboStatusChange is
        /// checked even when it is hidden for the disconnect/reconnect template.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected() | !cboStatusChange.IsSelected())
            {
                return true;
            }
            else if (!cboBranch.IsSelected() | !cboBillingCycle.IsSelected() | !cboTransformer.IsSelected() | !cboConnectionType.IsSelected() | !cboCustomerType.IsSelected() | !cboFeeder.IsSelected())
            {
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The header is read from the controls before the awaits. An empty JSON string means
        /// validation failed or the template is unknown, so nothing is shown.
        /// </summary>
        public async void View()
        {
            if (inValid())
            {
                return;
            }
            var template = (InstallationStatusTemplate)cboTemplate.SelectedValue;
            var reportHeader = GetReportHeader(template);

            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            // GetDataSource runs first because it may replace Caching[template] with a fresh
            // entry; the header, title and file name must be written after it or they would land
            // on a discarded object.
            var report = await btnView.RunAsync(() =>
            {
                var data = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = template.Translate();
                Caching[template].ReportFileName = ReportFileName[template];
                var rp = ReportHelper.Instance.Load(Caching[template].ReportFileName, data, reportParameters: reportHeader);
                rp.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return rp;
            });
            // Drill-down into subreports is enabled for this report; the designer default is true.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        /// <summary>
        /// Fills the template list from the enum and defaults to the status-change template. The
        /// status combo is populated from the InstallationStatus enum, with Installed preselected.
        /// </summary>
        private void Bind()
        {
            cboTemplate.SetDataSource<InstallationStatusTemplate>("");
            cboTemplate.SelectedValue = InstallationStatusTemplate.InstallationChageStatus;
            cboStatusChange.DataSourceFn = p => ComboBoxExt.GetDropDownItemModelByEnum<InstallationStatus>(p);
            cboStatusChange.SearchParamFn = () => new BasicSearchModel();
            cboStatusChange.TextAll = Resources.InstallationStatus;
            cboStatusChange.SetEnumValue(InstallationStatus.Installed);
        }
        /// <summary>
        /// Builds drop-down items from every InstallationStatus value, using the enum value as Id
        /// and its translated text as both Code and Name.
        /// </summary>
        List<DropDownItemModel> getInstallationStatus(ISearchModel search)
        {
            var result = Enum.GetValues(typeof(InstallationStatus)).Cast<object>().Select(k => new KeyValuePair<InstallationStatus?, string>((InstallationStatus?)k, ((Enum)k).Translate())).Select(x => new DropDownItemModel()
            {
                Id = (int)x.Key,
                Code = x.Value,
                Name = x.Value,
                ItemObject = x
            });
            if (!string.IsNullOrEmpty(search.Search))
            {
                result = result.Where(x => search.Search.ToLower().Contains(x.Name.ToLower()));
            }
            return result.ToList();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }
        private void initEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            // The status filter only applies to the status-change template, so it is hidden for
            // the others; a null selection is treated as the status-change template.
            cboTemplate.SelectedIndexChanged += (s, e) =>
            {
                cboStatusChange.Visible = (InstallationStatusTemplate)(cboTemplate.SelectedValue ?? InstallationStatusTemplate.InstallationChageStatus) == InstallationStatusTemplate.InstallationChageStatus;
            };
            this.Load += installationStatusChangeReportPage_Load;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }
        private void installationStatusChangeReportPage_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets up the advanced-filter cascade. Branch defaults to the current branch. Transformer
        /// and billing cycle searches are limited to the selected branches, and feeder searches to
        /// the selected transformers. The lambdas read the selections each time they are called.
        /// </summary>
        private void InitAdvanceFilter()
        {

            cboBranch.SetValue(Zentalia.Base.Logics.ShareAPI.Instance.Branch);
            cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList() };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch() { BranchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList() };
            cboFeeder.SearchParamFn = () => new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };

            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;
            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name, cboBranch },
                { cboTransformer.Name, cboTransformer },
                { cboFeeder.Name, cboFeeder },
                { cboBillingCycle.Name, cboBillingCycle },
                { cboConnectionType.Name, cboConnectionType },
                { cboCustomerType.Name, cboCustomerType }
            };
            // Registers the advanced controls through an extension before the dialog is built over
            // the same dictionary.
            _advanceFilters.IniAdvanceFilter();

            // The dialog receives inValid as a callback, so it can run the same validation that
            // View and DownloadCsv use.
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, true);

        }

        /// <summary>
        /// Re-scopes dependent combos when a parent selection changes. On a branch change,
        /// branchIds is captured once, so later transformer and billing-cycle searches use that
        /// snapshot. TextAll is reassigned each time along with the search function.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((ExSearchListCombo)sender).Name == nameof(cboBranch))
            {
                var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchIds = branchIds };
                cboTransformer.TextAll = Resources.Transformer;
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch() { BranchIds = branchIds };
                cboBillingCycle.TextAll = Resources.BillingCycle;
            }
            else if (((ExSearchListCombo)sender).Name == nameof(cboTransformer))
            {
                cboFeeder.SearchParamFn = () => new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
                cboFeeder.TextAll = Resources.Feeder;
            }

        }
        /// <summary>
        /// The dialog result is ignored. The validation hint depends only on _isAdvanceInvalid as
        /// left by the most recent inValid call, which may come from the dialog through its
        /// callback.
        /// </summary>
        public void Find()
        {
            btnAdvanceSearch.HideValidation();
            if (dig.ShowDialog() == DialogResult.OK)
            {

            }
            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Resources.MsgPleaseSelectValue);
            }
        }

        bool _isLoaded = false;
        /// <summary>
        /// Runs once per page instance because _isLoaded guards it. It fills the period picker with
        /// the standard periods for today plus a month-to-date period, and caps selection at now.
        /// Today is selected even though CustomDateRang is set to MonthToDate.
        /// </summary>
        public void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                var currentDate = DateTime.Now;
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                var periods = ExReportDatePicker.GetPeroids(currentDate);
                var slecteionPeriod = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, currentDate);
                dtpPeroid.SetMaxDate(currentDate);
                dtpPeroid.Items.AddRange(periods.ToArray());
                dtpPeroid.Items.Add(slecteionPeriod);
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);

            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Reuses cached data when the template and JSON match an entry. The CSV is built only if
        /// that entry has none yet; otherwise the data is fetched, the header and title are stored,
        /// and the CSV is written. The export runs only if a non-empty CSV ends up in the cache.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid())
            {
                return;
            }
            var template = (InstallationStatusTemplate)cboTemplate.SelectedValue;
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // FirstOrDefault on a dictionary returns a default KeyValuePair when nothing matches,
            // so a miss shows up as cache.Value == null.
            var cache = Caching.FirstOrDefault(x => (InstallationStatusTemplate)x.Key == template && x.Value.JsonParam == js);
            var r = await btnDownLoadCsv.RunAsync(() =>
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
                    Caching[template].ReportTitle = template.Translate();
                    WriteCsvData(template, Caching[template]);
                }
                // WriteCsvData returns early without touching FileCSV when the data list has an
                // unexpected type, so FileCSV stays empty and the export is skipped.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (r)
            {
                var value = Caching[template];
                value.FileCSV.ExportToCsv(btnDownLoadCsv, value.ReportTitle);
            }
        }
        /// <summary>
        /// Builds the named parameters passed to the report and reused as the CSV header. An
        /// invalid form yields an empty dictionary, and an unknown template leaves it empty too.
        /// The disconnect/reconnect template omits StatusChange and AllBranch. AllBranch is true
        /// when the item with Id 0 is among the selected branches.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            if (inValid())
            {
                return result;
            }
            var branch = cboBranch.Text;
            var billingCycle = cboBillingCycle.Text;
            var connectionType = cboConnectionType.Text;
            var customerType = cboCustomerType.Text;
            var transformer = cboTransformer.Text;
            var feeder = cboFeeder.Text;
            var statusChange = cboStatusChange.Text;
            var allBranch = cboBranch.SelectedItems.Any(x => (int)x.Id == 0);
            if ((InstallationStatusTemplate)template == InstallationStatusTemplate.InstallationChageStatus)
            {

                result = new Dictionary<string, object>(){
                    { "D1", dtpPeroid.SelectedPeroid.FromDate },
                    { "D2", dtpPeroid.SelectedPeroid.ToDate },
                    { "StatusChange", statusChange },
                    { "Branch", branch },
                    { "BillingCycle", billingCycle },
                    { "ConnectionType", connectionType },
                    { "CustomerType", customerType },
                    { "Transformer", transformer },
                    { "Feeder", feeder },
                    { "AllBranch", allBranch }
                };
            }
            else if ((InstallationStatusTemplate)template == InstallationStatusTemplate.DisconnectReconnect)
            {
                result = new Dictionary<string, object>(){
                    { "D1", dtpPeroid.SelectedPeroid.FromDate },
                    { "D2", dtpPeroid.SelectedPeroid.ToDate },
                    { "Branch", branch },
                    { "BillingCycle", billingCycle },
                    { "ConnectionType", connectionType },
                    { "CustomerType", customerType },
                    { "Transformer", transformer },
                    { "Feeder", feeder }
                };
            }

            return result;
        }
        /// <summary>
        /// Serializes the current filters to JSON, which both drives the API call and serves as the
        /// cache key. It returns "" when the form is invalid and null for a template it does not
        /// handle, and callers treat both as stop.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";
            if (inValid())
            {
                return js;
            }
            // Selecting the Id 0 branch item expands to every branch authorized for the selected
            // company, fetched inside btnView.RunAsync. Otherwise the selected ids are sent; for
            // example, branches 3 and 7 become [{Id:3},{Id:7}].
            var branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0) ?
                await btnView.RunAsync(() => Base.Logics.ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id })) :
                (object)cboBranch.SelectedItems.Select(x => new { Id = x.Id });
            var param = new
            {
                BranchIds = branchIds,
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }),
                TransformerIds = cboTransformer.SelectedItems.Select(x => new { Id = x.Id }),
                BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { Id = x.Id }),
                FeederIds = cboFeeder.SelectedItems.Select(x => new { Name = (int)x.Id == 0 ? "" : x.Name }),
                StatusIds = cboStatusChange.SelectedItems.Select(x => new { Id = x.Id }),
            };
            js = await btnView.RunAsync(() =>
            {
                if ((InstallationStatusTemplate)template == InstallationStatusTemplate.InstallationChageStatus)
                {
                    return TBaseAPILogic<BaseModel, int, CustomerCoreReportAPI>.Instance.Serializer.Serialize(param);
                }
                else if ((InstallationStatusTemplate)template == InstallationStatusTemplate.DisconnectReconnect)
                {
                    return TBaseAPILogic<BaseModel, int, CustomerCoreReportAPI>.Instance.Serializer.Serialize(param);
                }
                return null;

            });
            return js;

        }
        /// <summary>
        /// A cache hit requires both the same template and byte-identical JSON. Any filter change
        /// produces new JSON, so the entry for that template is overwritten with fresh data and an
        /// empty FileCSV. The result list holds the single rowset for the template, or is empty for
        /// an unknown template.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var cache = Caching.FirstOrDefault(x => (InstallationStatusTemplate)x.Key == (InstallationStatusTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            var rd = new List<IEnumerable>();
            if ((InstallationStatusTemplate)template == InstallationStatusTemplate.InstallationChageStatus)
            {
                rd.Add(CustomerCoreReportAPI.Instance.InstallationChangeStatusDynamicReport(js));
            }
            else if ((InstallationStatusTemplate)template == InstallationStatusTemplate.DisconnectReconnect)
            {
                rd.Add(CustomerCoreReportAPI.Instance.InstallationDisconnectReconnection(js));
            }
            Caching[template] = new ReportCaching
            {
                DataSource = rd,
                FileCSV = "",
                JsonParam = js,
            };
            return rd;
        }

        /// <summary>
        /// Builds the gzipped CSV from a cache entry's first rowset of the expected model type and
        /// stores it back in Caching[template]. The cache entry must already hold ReportHeader,
        /// which is copied without the AllBranch flag. Rows are sorted by branch, transformer,
        /// feeder and box, with consumer code added for disconnect/reconnect.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var fileName = cache.ReportTitle;
            string file = "";
            if ((InstallationStatusTemplate)template == InstallationStatusTemplate.InstallationChageStatus)
            {
                var rd = cache.DataSource.OfType<List<InstallationChangeStatusReportModel>>().FirstOrDefault();
                if (rd == null)
                    return;

                rd = rd.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer).ThenBy(x => x.Feeder).ThenBy(x => x.BoxCode).ToList();

                // The projection fixes the CSV column order; ChangeDate is formatted with the
                // current culture's short date.
                var d = rd.Select(x =>
                    new
                    {
                        x.BranchCode,
                        x.Consumer,
                        x.Name,
                        x.CustomerTypeCode,
                        x.Transformer,
                        x.Feeder,
                        x.BoxCode,
                        x.Room,
                        ChangeDate = x.ChangeDate.ToShortDateString(),
                        x.OldStatusString,
                        x.NewStatusString,
                        x.ChangeBy,
                        x.Note
                    });
                // The status-change export names its content from a resource string, while the
                // disconnect/reconnect export uses the cached report title.
                file = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, d, Resources.InstallationStatusChangeReport);

            }
            else if ((InstallationStatusTemplate)template == InstallationStatusTemplate.DisconnectReconnect)
            {
                var rd = cache.DataSource.OfType<List<InstallationDisconnectReconnectionReportModel>>().FirstOrDefault();
                if (rd == null)
                    return;

                rd = rd.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer).ThenBy(x => x.Feeder).ThenBy(x => x.BoxCode).ThenBy(x => x.ConsumerCode).ToList();

                var d = rd.Select(x =>
                    new
                    {
                        x.BranchCode,
                        x.ConsumerCode,
                        x.Consumer,
                        x.CustomerType,
                        x.Transformer,
                        x.Feeder,
                        x.BoxCode,
                        x.Room,
                        x.MeterSerials,
                        x.DisconnectDate,
                        x.DisconnectBy,
                        x.ReconnectDate,
                        x.ReconnectBy,
                        x.Note
                    });
                file = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, d, fileName);
            }
            // Writes to Caching[template] rather than the cache parameter; the two refer to the
            // same entry when called from DownloadCsv.
            Caching[template].FileCSV = file;

        }

        /// <summary>
        /// Standard designer disposal of the component container, then the base page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: a top panel holds the template, period, status and
        /// advanced-search controls on the left and the View and Download buttons on the right,
        /// with the Crystal Reports viewer filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            cboTemplate = new ComboBox();
            dtpPeroid = new ExReportDatePicker();
            cboStatusChange = new ExSearchListCombo();
            btnAdvanceSearch = new ExButtonLoading();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnView = new ExButtonLoading();
            btnDownLoadCsv = new ExButtonLoading();
            viewer = new ExReportViewer();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // graPanel1
            graPanel1.BackColor = Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new Size(0, 0);
            graPanel1.GradientWrapMode = WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = ImagePositions.BottomRight;
            graPanel1.ImageSize = new Size(48, 48);
            graPanel1.Location = new Point(0, 0);
            graPanel1.Margin = new Padding(3, 6, 3, 6);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new Size(928, 35);
            graPanel1.TabIndex = 1;
            // colorWithAlpha1
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // flowLayoutPanel2
            flowLayoutPanel2.Controls.Add(cboTemplate);
            flowLayoutPanel2.Controls.Add(dtpPeroid);
            flowLayoutPanel2.Controls.Add(cboStatusChange);
            flowLayoutPanel2.Controls.Add(btnAdvanceSearch);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(741, 35);
            flowLayoutPanel2.TabIndex = 0;
            // cboTemplate
            cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTemplate.FormattingEnabled = true;
            cboTemplate.Location = new Point(4, 4);
            cboTemplate.Margin = new Padding(4, 4, 0, 4);
            cboTemplate.Name = "cboTemplate";
            cboTemplate.Size = new Size(200, 27);
            cboTemplate.TabIndex = 0;
            // dtpPeroid
            dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new Point(208, 4);
            dtpPeroid.Margin = new Padding(4, 4, 3, 4);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new Size(200, 27);
            dtpPeroid.TabIndex = 1;
            // cboStatusChange
            cboStatusChange.AllowShowAll = false;
            cboStatusChange.Choose = "";
            cboStatusChange.CustomSearchForm = null;
            cboStatusChange.DataSourceFn = null;
            cboStatusChange.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStatusChange.FormattingEnabled = true;
            cboStatusChange.IsGirdViewColumn = false;
            cboStatusChange.LoadAll = true;
            cboStatusChange.Location = new Point(411, 4);
            cboStatusChange.Margin = new Padding(0, 4, 3, 4);
            cboStatusChange.Name = "cboStatusChange";
            cboStatusChange.SearchParamFn = null;
            cboStatusChange.SelectedItems = null;
            cboStatusChange.SelectedObject = null;
            cboStatusChange.Size = new Size(200, 27);
            cboStatusChange.TabIndex = 2;
            cboStatusChange.TextAll = "";
            // btnAdvanceSearch
            btnAdvanceSearch.DefaultImage = null;
            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new Point(614, 3);
            btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            btnAdvanceSearch.Name = "btnAdvanceSearch";
            btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdvanceSearch.ShortcutText = null;
            btnAdvanceSearch.Size = new Size(94, 29);
            btnAdvanceSearch.TabIndex = 3;
            btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            btnAdvanceSearch.UseVisualStyleBackColor = true;
            // flowLayoutPanel1
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Controls.Add(btnDownLoadCsv);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            flowLayoutPanel1.Location = new Point(741, 0);
            flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(187, 35);
            flowLayoutPanel1.TabIndex = 1;
            // btnView
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Font = new Font("Khmer OS System", 8.25F);
            btnView.Location = new Point(94, 4);
            btnView.Margin = new Padding(0, 4, 3, 4);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnView.ShortcutText = "O";
            btnView.Size = new Size(90, 27);
            btnView.TabIndex = 0;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += btnView_Click;
            // btnDownLoadCsv
            btnDownLoadCsv.DefaultImage = null;
            btnDownLoadCsv.Executing = false;
            btnDownLoadCsv.Font = new Font("Khmer OS System", 8.25F);
            btnDownLoadCsv.Location = new Point(1, 4);
            btnDownLoadCsv.Margin = new Padding(0, 4, 3, 4);
            btnDownLoadCsv.Name = "btnDownLoadCsv";
            btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnDownLoadCsv.ShortcutText = "O";
            btnDownLoadCsv.Size = new Size(90, 27);
            btnDownLoadCsv.TabIndex = 1;
            btnDownLoadCsv.Text = "ទាញយក";
            btnDownLoadCsv.UseVisualStyleBackColor = true;
            btnDownLoadCsv.Click += btnDownLoadCsv_Click;
            // viewer
            viewer.Dock = DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new Point(0, 35);
            viewer.Name = "viewer";
            viewer.Size = new Size(928, 308);
            viewer.TabIndex = 2;
            viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // InstallationChangeStatusReportPage
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(928, 343);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F);
            Margin = new Padding(3, 4, 3, 4);
            Name = "InstallationChangeStatusReportPage";
            Text = "TotalCounterSessionReport";
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }

}
