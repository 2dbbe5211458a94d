/*
 * Lets the user pick a period and one or more companies, turns them into a JSON parameter, fetches
 * the consolidated daily general ledger, and either shows it as a report in the viewer or writes
 * it to a gzipped CSV for download. View and DownloadCsv share the Caching dictionary, which keeps
 * one entry per template together with the JSON it was fetched for. That entry only exists after
 * GetDataSource has run, so both paths call it before they index Caching. The Load handler fills
 * the period picker from the report's last run date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Base.Logics;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Consolidate {
    public partial class ConsolidateGeneralLedgerPage : ExPage, IPageReport, ICachedReport {

        /// <summary>
        /// Companies already looked up for the report header. It stays null until a company other
        /// than the session company is first viewed, and then grows without duplicates.
        /// </summary>
        private List<Company> _companies;
        /// <summary>
        /// Period last committed in the picker for each template. The Load handler selects it
        /// instead of the computed default when an entry exists.
        /// </summary>
        private Dictionary<ConsolidateGeneralLedgerTemplate, DateTimePeroid> _reportPeroid = new Dictionary<ConsolidateGeneralLedgerTemplate, DateTimePeroid>();
        private Boolean _isLoaded = false;
        /// <summary>
        /// Holds at most one entry per template. A new fetch replaces the entry, so only data for
        /// the most recent JSON parameter is kept.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Report file name passed to ReportHelper for each template.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string> {
            {ConsolidateGeneralLedgerTemplate.Daily, "ConsolidateDailyGeneralLedgerReport"},
        };

        /// <summary>
        /// InitializeComponent must run first because Bind and initEvent use the controls it
        /// creates.
        /// </summary>
        public ConsolidateGeneralLedgerPage() {
            InitializeComponent();
            Bind();
            initEvent();
        }

        private void initEvent() {
            dtpPeroid.SelectionChangeCommitted += dtpPeroid_SelectionChangeCommitted;
        }

        /// <summary>
        /// The period is remembered only when both the period and the company are selected.
        /// </summary>
        private void dtpPeroid_SelectionChangeCommitted(object sender, EventArgs e) {
            if (inValid()) {
                return;
            }

            _reportPeroid[ConsolidateGeneralLedgerTemplate.Daily] = dtpPeroid.SelectedPeroid;
        }

        public void Find() {
        }

        /// <summary>
        /// Stops silently when the selection is invalid or the JSON comes back empty. The data
        /// fetch, header changes and report load all run inside btnView.RunAsync, and only the
        /// finished report goes to the viewer.
        /// </summary>
        public async void View() {
            if (inValid()) {
                return;
            }

            var template = ConsolidateGeneralLedgerTemplate.Daily;

            var reportHeader = this.GetReportHeader(template);
            var js = await this.GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js)) {
                return;
            }

            var companyId = Domain.Helpers.Parse.ToInt(cboCompany.SelectedValue);
            var report = await btnView.RunAsync(() => {
                var source = this.GetDataSource(template, js);

                // When the chosen company differs from the session company, its name, email, phone
                // and address replace those header values. The company is looked up in _companies
                // first and through ShareAPI.Find otherwise.
                if (companyId != ShareAPI.Instance.Company.Id) {
                    var company = _companies?.FirstOrDefault(x => x.Id == companyId) ?? ShareAPI.Instance.Find<Company>(companyId);

                    if (reportHeader != null && company != null) {
                        reportHeader["Company"] = company.Name;
                        reportHeader["CompanyEmail"] = company.Email;
                        reportHeader["CompanyPhone"] = company.Phone;
                        reportHeader["CompanyAddress"] = company.AddressText;

                        if (_companies == null) {
                            _companies = new List<Company>();
                        }
                        if (!_companies.Any(x => x.Id == company.Id)) {
                            _companies.Add(company);
                        }
                    }
                }
                // Caching[template] is safe to index here because GetDataSource just returned a
                // cached entry or created a new one.
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);

                if (template == ConsolidateGeneralLedgerTemplate.Daily) {
                    Caching[template].ReportFileName = ReportFileName[template];
                }

                // The header dictionary doubles as the report parameters.
                var rp = ReportHelper.Instance.Load(Caching[template].ReportFileName, source, reportParameters: reportHeader);
                rp.SummaryInfo.ReportTitle = Caching[template].ReportTitle;

                return rp;
            });

            viewer.View(report);
        }
        /// <summary>
        /// Returns true when the period or the company is not selected. The non-short-circuit |
        /// evaluates both IsSelected calls.
        /// </summary>
        private Boolean inValid() {
            if (!dtpPeroid.IsSelected() | !cboCompany.IsSelected()) {
                return true;
            }

            return false;
        }
        private void Bind() {
            // The company search ignores the user's authorized company.
            cboCompany.DataSourceFn = p => ShareAPI.Instance.Search<Company>(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch { IsIgnoredUserAuthorizedCompany = true };
            cboCompany.TextAll = Resources.Company;
        }

        private void btnView_Click(object sender, EventArgs e) {
            View();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e) {
            Find();
        }

        private async void GeneralLedgerPage_Load(object sender, EventArgs e) {
            var report = ConsolidateGeneralLedgerTemplate.Daily;

            // The period is computed from the picker's CustomDateRang before it is set to
            // AsOfDate, so the default uses the earlier setting.
            var maxDate = await viewer.RunAsync(() => PowerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.ConsolidateDailyGeneralLedger));
            var peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);

            dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
            var peroids = ExReportDatePicker.GetPeroids(maxDate).ToArray();
            dtpPeroid.Items.AddRange(peroids);

            // A remembered period is added as an extra item so it can be selected even if it is
            // not among the generated periods.
            if (_reportPeroid.ContainsKey(report)) {
                dtpPeroid.Items.Add(_reportPeroid[report]);
                dtpPeroid.SelectedItem = _reportPeroid[report];
            } else {
                dtpPeroid.Items.Add(peroid);
                dtpPeroid.SelectedItem = peroid;
            }
        }

        public async void Reload() {
            if (!_isLoaded) {
                _isLoaded = true;
            }
        }

        /// <summary>
        /// On a cache hit with no CSV yet, the CSV is written from the cached data and header. A
        /// hit that already has a file reuses it. On a miss, the data is fetched, the header and
        /// title are stored, and then the CSV is written. The export runs only when a file name
        /// ends up in the cache.
        /// </summary>
        public async void DownloadCsv() {
            if (inValid()) {
                return;
            }

            var template = ConsolidateGeneralLedgerTemplate.Daily;
            var js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js)) {
                return;
            }

            var header = this.GetReportHeader(template);
            // When nothing matches, FirstOrDefault on the dictionary returns a default pair whose
            // Value is null, which selects the fetch branch below.
            var cache = Caching.FirstOrDefault(x => (ConsolidateGeneralLedgerTemplate)x.Key == template && x.Value.JsonParam == js);
            var isCache = await btnDownLoadCsv.RunAsync(() => {
                if (cache.Value != null) {
                    if (String.IsNullOrEmpty(cache.Value.FileCSV)) {
                        if (template == ConsolidateGeneralLedgerTemplate.Daily) {
                            this.WriteCsvData(template, cache.Value);
                        }
                    }
                } else {
                    this.GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = ResourceHelper.Translate(template);
                    var value = Caching[template];
                    if (template == ConsolidateGeneralLedgerTemplate.Daily) {
                        this.WriteCsvData(template, value);
                    }
                }

                return !String.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (isCache) {
                var value = Caching[template];

                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e) {
            DownloadCsv();
        }

        /// <summary>
        /// Returns an empty dictionary when the selection is invalid. For Daily it holds the
        /// company combo text as SelectedCompany and the period bounds as D1 and D2.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template) {
            var reportHeader = new Dictionary<string, object>();

            if (inValid()) {
                return reportHeader;
            }

            var businessUnits = new List<Int32>() { ShareAPI.Instance.Branch.CompanyId };
            var peroid = new { FromDate = dtpPeroid.SelectedPeroid.FromDate, ToDate = dtpPeroid.SelectedPeroid.ToDate, BusinessUnits = businessUnits.Select(x => new { Id = x }) };

            var selectedCompany = cboCompany.Text;
            switch (template) {
                case ConsolidateGeneralLedgerTemplate.Daily:
                    reportHeader = new Dictionary<string, object> {
                        {"SelectedCompany", selectedCompany},
                        { "D1",peroid.FromDate},
                        { "D2",peroid.ToDate}
                    };
                    break;
            }

            return reportHeader;
        }

        /// <summary>
        /// An empty string means the selection is invalid, and every caller treats it as a signal
        /// to stop. Choosing companies 3 and 7, for example, gives CompanyIds as two objects with
        /// Id 3 and Id 7.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template) {
            var js = "";

            if (inValid()) {
                return js;
            }

            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                CompanyIds = cboCompany.SelectedItems.Select(x => new { Id = x.Id})
            };
            js = await btnView.RunAsync(() => CustomerCoreReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// A cache hit needs both the same template and the same JSON. A miss fetches fresh data
        /// and replaces the entry, which resets FileCSV to empty so a stale CSV is never reused.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js) {
            var cache = Caching.FirstOrDefault(x => x.Key.Equals(template) && x.Value.JsonParam == js);
            if (cache.Value != null) {
                return cache.Value.DataSource;
            }

            var dataSource = new List<IEnumerable>();

            switch (template) {
                case ConsolidateGeneralLedgerTemplate.Daily:
                   dataSource.Add(ConsolidateReportAPI.Instance.ConsolidateDailyGeneralLedger(js)); 
                    break;
            }

            // Currencies are added after the ledger rows, so the ledger list is always the first
            // data source.
            dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());

            Caching[template] = new ReportCaching {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js
            };

            return dataSource;
        }

        /// <summary>
        /// Renames SelectedCompany to Company in the header dictionary in place, so the cached
        /// header keeps the new key. The resulting file name is stored on the Daily cache entry.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache) {
            var headers = cache.ReportHeader;

            headers.RenameDictionaryKey("SelectedCompany", "Company");

            var reportName = cache.ReportTitle;
            var fileName = "";

            switch (template) {
                case ConsolidateGeneralLedgerTemplate.Daily:

                    // When no ledger list is present, the method returns without setting FileCSV,
                    // and DownloadCsv then exports nothing.
                    var Data = (cache.DataSource.OfType<List<ConsolidateDailyGeneralLedgerReportModel>>()).FirstOrDefault();
                    if (Data == null) {
                        return;
                    }
                    // Rows are ordered by currency, then company code, then ledger code. Rows with
                    // currency 1 therefore come before currency 2, whatever their company.
                    Data = Data.OrderBy(x => x.CurrencyId).ThenBy(x => x.CompanyCode).ThenBy(x => x.LedgerCode).ToList();

                    // A left outer join on currency id. Rows whose currency is not in ShareAPI's
                    // list keep an empty currency code instead of being dropped.
                    var _dataSource = Data.GroupJoin(ShareAPI.Instance.Currencies,
                        d => d.CurrencyId,
                        ccy => ccy.Id,
                        (d, currencydata) => new { d, currencydata })
                        .SelectMany(
                        b => b.currencydata.DefaultIfEmpty(), (b, dccy) => new { GLCurrency = dccy == null ? "" : dccy.Code, b.d.CompanyCode, b.d.LedgerCode, b.d.Ledger, b.d.Trans, b.d.Amount });

                    fileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(headers, _dataSource, reportName);

                    Caching[ConsolidateGeneralLedgerTemplate.Daily].FileCSV = fileName;
                    break;
            }
        }
    }
}
