/*
 * Shows or exports one of four customer-change audit reports, chosen in cboTemplate, for a date
 * period and a set of advance filters. View and DownloadCsv follow the same steps: InValid checks
 * the selections, GetReportHeader and GetJsonParamAsync read the current control values, and
 * GetDataSource fetches rows or reuses them from Caching. View then loads a Crystal document,
 * while DownloadCsv has WriteCsvData write a gzipped CSV whose path is kept in the same cache
 * entry. The period picker is filled only by the first call to Reload.
 */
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
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Encoding = System.Text.Encoding;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Zentalia.Report.Interfaces.Audit
{
    public partial class CustomerChangeInformationReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Maps each advance filter combo's Name to the combo itself; InitAdvanceFilter builds it
        /// and hands it to the advance filter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Set by InValid only when the period is selected but a filter combo or the template is
        /// not; Find reads it after the dialog closes to decide whether to show a message on
        /// btnAdvanceSearch.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        /// <summary>
        /// Built once in InitAdvanceFilter from _advanceFilters, with InValid passed in as its
        /// check.
        /// </summary>
        private CustomAdvanceFilter dig;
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
        /// <summary>
        /// These filter combos are created in field initializers, so they already exist when the
        /// constructor runs InitAdvanceFilter; they are shown through the advance filter dialog,
        /// not the toolbar.
        /// </summary>
        ExSearchListCombo cboBranch = new ExSearchListCombo { Name = nameof(cboBranch), DataSourceFn = s => ShareAPI.Instance.Search<Branch>(s).ToDropDownItemModelList(), SearchParamFn = () => new BranchSearch(), TextAll = Resources.Branch };
        ExSearchListCombo cboBillingCycle = new ExSearchListCombo { Name = nameof(cboBillingCycle), DataSourceFn = s => ShareAPI.Instance.Search<BillingCycle>(s).ToDropDownItemModelList(), SearchParamFn = () => new BillingCycleSearch(), TextAll = Resources.BillingCycle };
        ExSearchListCombo cboConnectionType = new ExSearchListCombo { Name = nameof(cboConnectionType), DataSourceFn = s => ShareAPI.Instance.Search<ConnectionType>(s).ToDropDownItemModelList(), SearchParamFn = () => new ConnectionTypeSearch(), TextAll = Resources.ConnectionType };
        ExSearchListCombo cboCustomerType = new ExSearchListCombo { Name = nameof(cboCustomerType), DataSourceFn = s => ShareAPI.Instance.Search<CustomerType>(s).ToDropDownItemModelList(), SearchParamFn = () => new CustomerTypeSearch(), TextAll = Resources.CustomerType };
        ExSearchListCombo cboTransformer = new ExSearchListCombo { Name = nameof(cboTransformer), DataSourceFn = s => ShareAPI.Instance.Search<Transformer>(s).ToDropDownItemModelList(), SearchParamFn = () => new TransformerSearch(), TextAll = Resources.Transformer };
        /// <summary>
        /// Unlike the other combos, the feeder list comes from DistinctFeederDropDownItemModel
        /// rather than a ShareAPI search.
        /// </summary>
        ExSearchListCombo cboFeeder = new ExSearchListCombo { Name = nameof(cboFeeder), DataSourceFn = s => s.DistinctFeederDropDownItemModel(), SearchParamFn = () => new FeederSearch(), TextAll = Resources.Feeder };
        /// <summary>
        /// Guards Reload so the period items are added once; later calls would otherwise add
        /// duplicate entries.
        /// </summary>
        bool _isLoaded = false;
        /// <summary>
        /// Holds at most one entry per template, since GetDataSource assigns by key; an entry is
        /// reused only while its JsonParam matches the current parameters.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// View looks up the report file here by template; a template value with no entry here
        /// would make that lookup throw.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {CustomerChangeInfoTemplate.ChangeName,"CustomerChangeNameReport"},
            {CustomerChangeInfoTemplate.ChangeCustomerType,"CustomerChangeCustomerTypeReport"},
            {CustomerChangeInfoTemplate.ChangeTariff,"CustomerChangeTariffReport"},
            {CustomerChangeInfoTemplate.ChangeFixedCharge,"CustomerChangeFixedChargeReport"},
        };
        /// <summary>
        /// The order matters: InitializeComponent creates the toolbar controls, InitAdvanceFilter
        /// registers the filter combos, and Bind fills the template list before any event can fire.
        /// </summary>
        public CustomerChangeInformationReportPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();
        }

        /// <summary>
        /// Returns true when anything needed is missing. If no period is selected it returns at
        /// once, leaving _isAdvanceInvalid false. The non-short-circuit | makes every IsSelected
        /// call run instead of stopping at the first false one.
        /// </summary>
        private bool InValid()
        {
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected(TabAlignment.Right))
            {
                return true;
            }
            if (!cboBranch.IsSelected(TabAlignment.Right) |
                !cboBillingCycle.IsSelected(TabAlignment.Right) |
                !cboTransformer.IsSelected(TabAlignment.Right) |
                !cboConnectionType.IsSelected(TabAlignment.Right) |
                !cboCustomerType.IsSelected(TabAlignment.Right) |
                !cboFeeder.IsSelected(TabAlignment.Right) |
                !cboTemplate.IsSelected(TabAlignment.Right))
            {
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
        }
        public async void View()
        {
            // A failed check stops the report here; no request is sent.
            if (InValid()) return;
            // A null selection falls back to ChangeName.
            var template = (CustomerChangeInfoTemplate)(cboTemplate.SelectedValue ?? CustomerChangeInfoTemplate.ChangeName);
            var reportHeader = GetReportHeader(template);
            // An empty JSON string means no parameters, so nothing is shown.
            string js =  await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            // After GetDataSource returns, Caching[template] exists, either reused or freshly
            // stored, so the indexers below do not miss. Header, title and file name are rewritten
            // on every view.
            ReportDocument report = await this.btnView.RunAsync(() =>
            {
                var source = GetDataSource(template, js);
                this.Caching[template].ReportHeader = reportHeader;
                this.Caching[template].ReportTitle = ResourceHelper.Translate(template);
                this.Caching[template].ReportFileName = this.ReportFileName[template];
                var document = ReportHelper.Instance.Load(this.Caching[template].ReportFileName, source, null, reportHeader);
                document.SummaryInfo.ReportTitle = this.Caching[template].ReportTitle;
                return document;
            }, false);
            // Set to false before each view, overriding the true value given in the designer.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        /// <summary>
        /// Fills the template list from the CustomerChangeInfoTemplate enum and preselects
        /// ChangeName, matching the fallback used in View and DownloadCsv.
        /// </summary>
        private void Bind()
        {
            cboTemplate.SetDataSource<CustomerChangeInfoTemplate>();
            cboTemplate.SelectedValue = CustomerChangeInfoTemplate.ChangeName;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// Only the advance search and Load events are wired here; the view and download clicks are
        /// wired in InitializeComponent.
        /// </summary>
        void initEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            Load += installationStatusChangeReportPage_Load;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void installationStatusChangeReportPage_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Preselects the current ShareAPI branch before the combos are registered and the dialog
        /// is built.
        /// </summary>
        void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>
            {
                [cboBranch.Name] = cboBranch,
                [cboTransformer.Name] = cboTransformer,
                [cboFeeder.Name] = cboFeeder,
                [cboBillingCycle.Name] = cboBillingCycle,
                [cboConnectionType.Name] = cboConnectionType,
                [cboCustomerType.Name] = cboCustomerType,
            };
            ControlExt.IniAdvanceFilter(_advanceFilters);
            dig = new CustomAdvanceFilter(_advanceFilters, InValid, true);
        }
        /// <summary>
        /// Clears any earlier validation mark first. On OK, View runs InValid again, which resets
        /// and recomputes _isAdvanceInvalid. The check after the dialog therefore reflects the
        /// latest validation.
        /// </summary>
        public void Find()
        {
            btnAdvanceSearch.HideValidation();
            if (dig.ShowDialog() == DialogResult.OK)
            {
                View();
            }
            if (_isAdvanceInvalid)
            {
                this.btnAdvanceSearch.ShowValidation(Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }

        /// <summary>
        /// Only the first call does any work. It caps the picker at the current time, adds the
        /// standard periods plus one as-of-date custom period, and selects Today.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                DateTime maxDate = DateTime.Now;
                dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
        }

        /// <summary>
        /// Reuses cached rows and an already written CSV when both the template and the JSON
        /// parameters match, so a repeated download with unchanged filters does not query or write
        /// again.
        /// </summary>
        public async void DownloadCsv()
        {
            if (InValid()) return;
            var template = (CustomerChangeInfoTemplate)(cboTemplate.SelectedValue ?? CustomerChangeInfoTemplate.ChangeName);
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // The match is taken before RunAsync; if nothing matches, cache.Value is null and the
            // else branch fetches data.
            var cache = this.Caching.FirstOrDefault(x => (CustomerChangeInfoTemplate)x.Key == template && x.Value.JsonParam == js);
            var done = await this.btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        // A matching entry may exist from an earlier View with no CSV yet, in
                        // which case FileCSV is still "".
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // The return value is ignored; GetDataSource stores its result in
                    // Caching[template], and that entry is read next.
                    GetDataSource(template, js);
                    this.Caching[template].ReportHeader = header;
                    this.Caching[template].ReportTitle = ResourceHelper.Translate(template);
                    WriteCsvData(template, this.Caching[template]);
                }
                // Reports whether a path was stored. If WriteCsvData found no rows of the expected
                // list type, FileCSV stays empty and no export happens.
                return !string.IsNullOrEmpty(this.Caching[template].FileCSV);
            }, false);
            if (done)
            {
                var cacheVal = this.Caching[template];
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(cacheVal.FileCSV, this.btnDownLoadCsv, cacheVal.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }
        /// <summary>
        /// Keys D1 and D2 carry the period bounds; the other keys carry the filter combos' display
        /// text, not their ids.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            Dictionary<string, object> pair = new Dictionary<string, object>();
            var D1 = this.dtpPeroid.SelectedPeroid.FromDate;
            var D2 = this.dtpPeroid.SelectedPeroid.ToDate;
            var branchText = this.cboBranch.Text;
            var billingCycleText = this.cboBillingCycle.Text;
            var connectionTypeText = this.cboConnectionType.Text;
            var customerTypeText = this.cboCustomerType.Text;
            var transformerText = this.cboTransformer.Text;
            var feederText = this.cboFeeder.Text;
            pair = new Dictionary<string, object>
            {
                ["D1"] = D1,
                ["D2"] = D2,
                ["Branch"] = branchText,
                ["BillingCycle"] = billingCycleText,
                ["ConnectionType"] = connectionTypeText,
                ["CustomerType"] = customerTypeText,
                ["Transformer"] = transformerText,
                ["Feeder"] = feederText,
            };
            return pair;
        }
        /// <summary>
        /// Builds the JSON parameter object from the current selections and serializes it. Each id
        /// list becomes an array of single-field objects; for example, branch ids 3 and 5 become
        /// [{BranchId:3},{BranchId:5}].
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            dynamic param = null;
                object branchIds;
                // A selected item with Id 0 stands for every branch, so it is replaced by the
                // authorized branches of the selected company.
                if (cboBranch.SelectedItems.Any(x=>x.Id.Equals(0)))
                {
                    branchIds = await this.btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { BranchId = x.Id }), false);
                }
                else
                    branchIds = cboBranch.SelectedItems.Select(x => new { BranchId = x.Id });
                // A feeder item with Id 0 is sent as an empty FeederName; any other item is sent
                // by its Name, not its id.
                param = new
                {
                    StartDate = dtpPeroid.SelectedPeroid.FromDate,
                    EndDate = dtpPeroid.SelectedPeroid.ToDate,
                    BranchIds = branchIds,
                    ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { ConnectionTypeId = x.Id }),
                    CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { CustomerTypeId = x.Id }),
                    TransFormerIds = cboTransformer.SelectedItems.Select(x => new { TransFormerId = x.Id }),
                    BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { BillingCycleId = x.Id }),
                    Feeders = cboFeeder.SelectedItems.Select(x => new { FeederName = x.Id.Equals(0) ? "" : x.Name })
                };
            // Serialization runs through btnView's RunAsync even when DownloadCsv is the caller.
            js = await btnView.RunAsync(() => AuditReportAPI.Instance.Serializer.Serialize(param), false);
            return js;
        }
        /// <summary>
        /// Returns the cached list when the template and JSON both match; otherwise it calls the
        /// API method for the template.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var cache = Caching.FirstOrDefault(x => (CustomerChangeInfoTemplate)x.Key == (CustomerChangeInfoTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            List<IEnumerable> source = new List<IEnumerable>();
            // The casts through object turn the Enum parameter back into
            // CustomerChangeInfoTemplate. Any value other than the first three falls through to
            // the fixed-charge call.
            if ((CustomerChangeInfoTemplate)(object)template == CustomerChangeInfoTemplate.ChangeName)
            {
                source.Add(AuditReportAPI.Instance.CustomerChangeName(js));
            }
            else if ((CustomerChangeInfoTemplate)(object)template == CustomerChangeInfoTemplate.ChangeCustomerType)
            {
                source.Add(AuditReportAPI.Instance.CustomerChangeCustomerType(js));
            }
            else if ((CustomerChangeInfoTemplate)(object)template == CustomerChangeInfoTemplate.ChangeTariff)
            {
                source.Add(AuditReportAPI.Instance.CustomerChangeTariff(js));
            }
            else
            {
                source.Add(AuditReportAPI.Instance.CustomerChangeFixedCharge(js));
            }
            // Replaces any earlier entry for this template, dropping its header, title and CSV
            // path. For example, viewing ChangeName for period A and then B and then A again
            // fetches A twice.
            Caching[template] = new ReportCaching { DataSource = source, FileCSV = "", JsonParam = js };
            return source;
        }
        /// <summary>
        /// Picks the row list type for the template and projects the columns in a fixed order: nine
        /// shared customer columns, the old/new pair for the change, then user, date and time. It
        /// writes them to a gzipped CSV and stores the path.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader;
            var Title = cache.ReportTitle;
            string csvPath = "";
            if ((CustomerChangeInfoTemplate)(object)template == CustomerChangeInfoTemplate.ChangeName)
            {
                // OfType plus FirstOrDefault yields null when DataSource holds no list of this
                // model type; the method then returns without touching FileCSV.
                var dataForCSV = cache.DataSource.OfType<List<CustomerChangeNameReportModel>>().FirstOrDefault();
                if (dataForCSV == null)
                {
                    return;
                }
                var dataRow = dataForCSV.Select(d => new
                {
                    d.BranchCode,
                    d.InstallationCode,
                    d.Consumer,
                    d.ConnectionType,
                    d.CustomerType,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.BillingCycle,
                    d.OldLatin,
                    d.NewLatin,
                    d.OldName,
                    d.NewName,
                    d.UserName,
                    d.TransactionDate,
                    d.TransactionTime,
                });
                csvPath = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, dataRow, Title);
            }
            else if ((CustomerChangeInfoTemplate)(object)template == CustomerChangeInfoTemplate.ChangeCustomerType)
            {
                var dataForCSV = cache.DataSource.OfType<List<CustomerChangeCustomerTypeReportModel>>().FirstOrDefault();
                if (dataForCSV == null)
                {
                    return;
                }
                var dataRow = dataForCSV.Select(d => new
                {
                    d.BranchCode,
                    d.InstallationCode,
                    d.Consumer,
                    d.ConnectionType,
                    d.CustomerType,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.BillingCycle,
                    d.OldCustomerType,
                    d.NewCustomerType,
                    d.UserName,
                    d.TransactionDate,
                    d.TransactionTime,
                });
                csvPath = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, dataRow, Title);
            }
            else if ((CustomerChangeInfoTemplate)(object)template == CustomerChangeInfoTemplate.ChangeTariff)
            {
                var dataForCSV = cache.DataSource.OfType<List<CustomerChangeTariffReportModel>>().FirstOrDefault();
                if (dataForCSV == null)
                {
                    return;
                }
                var dataRow = dataForCSV.Select(d => new
                {
                    d.BranchCode,
                    d.InstallationCode,
                    d.Consumer,
                    d.ConnectionType,
                    d.CustomerType,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.BillingCycle,
                    d.OldTariff,
                    d.NewTariff,
                    d.UserName,
                    d.TransactionDate,
                    d.TransactionTime,
                });
                csvPath = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, dataRow, Title);
            }
            else
            {
                var dataForCSV = cache.DataSource.OfType<List<CustomerChangeFixedChargeReportModel>>().FirstOrDefault();
                if (dataForCSV == null)
                {
                    return;
                }
                var dataRow = dataForCSV.Select(d => new
                {
                    d.BranchCode,
                    d.InstallationCode,
                    d.Consumer,
                    d.ConnectionType,
                    d.CustomerType,
                    d.Transformer,
                    d.Feeder,
                    d.BoxCode,
                    d.BillingCycle,
                    d.OldFixedCharge,
                    d.NewFixedCharge,
                    d.UserName,
                    d.TransactionDate,
                    d.TransactionTime,
                });
                csvPath = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, dataRow, Title);
            }
            // This writes to Caching[template] rather than the cache parameter; DownloadCsv passes
            // that same entry, so both refer to one object.
            Caching[template].FileCSV = csvPath;
        }
    }
}
