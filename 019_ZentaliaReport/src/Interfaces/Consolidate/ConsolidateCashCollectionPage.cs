/*
 * Drives a consolidated cash collection report page offering two templates: the general one and
 * one split by payment method. View and DownloadCsv follow the same path. They validate the
 * template, period and company pickers, build a report header and a JSON parameter string, then
 * call GetDataSource. GetDataSource either returns cached data for that template and JSON or
 * fetches fresh rows from ConsolidateReportAPI. The Caching dictionary is the shared state:
 * GetDataSource creates the entry, the callers add header and title, and WriteCsvData adds the
 * gzipped CSV path. Reload must run once before a period can be selected, since it fills the
 * period picker.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using static Zentalia.Base.Logics.ShareAPI;
using static Zentalia.Base.Logics.TBaseAPILogic<Zentalia.Domain.Models.BaseModel, int, Zentalia.Report.Logics.ConsolidateReportAPI>;
using static Zentalia.Domain.Resources;
using static Zentalia.Component.ResourceHelper;
using Zentalia.Base.Logics;
using System.Collections;
using Zentalia.Report.Logics;
using Zentalia.Domain.Enums;

namespace Zentalia.Report.Interfaces.Consolidate
{
    public partial class ConsolidateCashCollectionPage : ExPage, IPageReport, ICachedReport
    {
        private Dictionary<string, Control> _advanceFilters;
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Companies already looked up by View, so a repeated view of another company skips the API
        /// lookup.
        /// </summary>
        private List<Company> _companies;
        private bool _isAdvanceInvalid = false;
        /// <summary>
        /// Set before the await in Reload, so a second Reload arriving during the await does not
        /// add the period items twice.
        /// </summary>
        private bool _isLoaded = false;
        /// <summary>
        /// Holds at most one entry per template. A fetch with different parameters replaces that
        /// template's entry, so only the latest parameter set per template stays cached.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Report file name per template, which is handed to ReportHelper.Load when the report is
        /// built.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
                  {
                       {ConsolidateCashCollectionTemplate.General, "ConsolidateCashCollectionReport"},
                       {ConsolidateCashCollectionTemplate.ByPaymentMethod, "ConsolidateCashCollectionByPaymentMethodReport" }
                  };

        public ConsolidateCashCollectionPage()
        {
            // Controls must exist before Bind assigns data sources and before initEvent hooks
            // events.
            InitializeComponent();
            Bind();
            initEvent();

        }
        void initEvent()
        {
            // Overrides the value true set in the designer.
            viewer.IsNotDrillSubReport = false;
            //init event

            //tempalte
            cboTemplate.SelectedIndexChanged += cboTemplate_SelectedIndexChanged;
        }
        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedIndex == -1) return;
        }

        public void Find()
        {

        }
        public async void View()
        {
            if (inValid())
                return;
            var template = (ConsolidateCashCollectionTemplate)cboTemplate.SelectedValue;
            // Built before any await and captured by the lambda below, which may rewrite its
            // company fields.
            var reportHeader = GetReportHeader(template);
            //get report param and header
            var js = await GetJsonParamAsync(template);
            // An empty string means GetJsonParamAsync found an unselected picker.
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            // No selection becomes 0.
            var companyId = (int?)cboCompany.SelectedValue ?? 0;

            Func<ReportDocument> fn = () =>
            {
                // For the current company, the header is left as built. For any other company, its
                // name, email, phone and address are added to the header under the Company keys.
                if (companyId != ShareAPI.Instance.Company.Id)
                {
                    Company company;
                    // Checks the local list first and only then asks ShareAPI for the company by
                    // id.
                    company = _companies?.FirstOrDefault(x => x.Id == companyId) ?? ShareAPI.Instance.Find<Company>(companyId);
                    if (reportHeader != null && company != null)
                    {
                        reportHeader["Company"] = company.Name;
                        reportHeader["CompanyEmail"] = company.Email;
                        reportHeader["CompanyPhone"] = company.Phone;
                        reportHeader["CompanyAddress"] = company.AddressText;
                        if (_companies == null) _companies = new List<Company>();
                        if (!_companies.Any(x => x.Id == company.Id))
                        {
                            _companies.Add(company);
                        }

                    }

                }
                // Must come before the Caching indexer below. On a cache miss GetDataSource
                // creates the entry, and reading Caching[template] without one would throw.
                var dataSource = GetDataSource(template, js);
                //cache                
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Translate(template);
                Caching[template].ReportFileName = ReportFileName[template];

                //load report
                var report = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                report.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return report;
            };
            // The button's RunAsync runs the builder, and the finished report is then shown in the
            // viewer.
            var report = await btnView.RunAsync(fn);
            viewer.View(report);
        }



        bool inValid()
        {
            _isAdvanceInvalid = false;
            // Uses the non-short-circuit | so every picker's IsSelected check runs even after one
            // fails. Returns true when any picker has no selection.
            if (!cboTemplate.IsSelected(alignment: TabAlignment.Right) |
                !dtpPeroid.IsSelected(alignment: TabAlignment.Right) |
                !cboCompany.IsSelected(alignment: TabAlignment.Right))
            {
                return true;
            }

            return false;
        }

        void Bind()
        {
            cboTemplate.SetDataSource<ConsolidateCashCollectionTemplate>("");
            // The by-payment-method template is preselected.
            cboTemplate.SelectedValue = ConsolidateCashCollectionTemplate.ByPaymentMethod;
            cboTemplate.DropDownWidth = 230;

            // Company search runs through ShareAPI using the parameters from SearchParamFn, which
            // sets IsIgnoredUserAuthorizedCompany.
            cboCompany.DataSourceFn = new Func<ISearchModel, List<DropDownItemModel>>(p => ShareAPI.Instance.Search<Company>(p).ToDropDownItemModelList());
            cboCompany.SearchParamFn = new Func<ISearchModel>(() => new CompanySearch
            {
                IsIgnoredUserAuthorizedCompany = true
            });
            cboCompany.TextAll = Domain.Resources.Company;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void AgeDebtSummaryByConnectionTypePage_Load(object sender, EventArgs e)
        {

        }

        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // Fetches the last run date of the ConsolidateCashCollection report, which caps
                // the periods offered.
                var maxDate = await viewer.RunAsync(() =>
                {
                    return TBaseAPILogic<BaseModel, int, PowerReportAPI>.Instance.GetReportLastRunDate(Domain.Enums.Report.ConsolidateCashCollection);
                });
                //find period
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                // Reads the picker's current CustomDateRang before the next line resets it to
                // None, so the order of these two lines matters.
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);
                dtpPeroid.CustomDateRang = Component.CustomDateRang.None;
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                // After the fixed periods and the custom one are added, This Month becomes the
                // default.
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }


        public async void DownloadCsv()
        {
            if (inValid())
                return;
            var template = (ConsolidateCashCollectionTemplate)cboTemplate.SelectedValue;
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            //prepare data
            var cache = Caching.FirstOrDefault(x => (ConsolidateCashCollectionTemplate)x.Key == template && x.Value.JsonParam == js);
            Func<bool> fn = () =>
                {
                    // On a hit the cached data is reused, and the CSV is written only if none
                    // exists yet. The header built above is not stored on this path; the entry
                    // keeps the header saved earlier.
                    if (cache.Value!=null)
                    {
                        if (string.IsNullOrEmpty(cache.Value.FileCSV))
                        {
                            WriteCsvData(template, cache.Value);
                        }
                    }
                    else
                    {
                        // On a miss GetDataSource creates a fresh entry. The header and title are
                        // then filled in before the CSV is written from it.
                        GetDataSource(template, js);
                        Caching[template].ReportHeader = header;
                        // The general template uses the plain report title. The other template
                        // appends the by-payment-method label in parentheses.
                        Caching[template].ReportTitle = template == ConsolidateCashCollectionTemplate.General ? ConsolidateCashCollectionReport : $"{ConsolidateCashCollectionReport} ({ConsolidateCashCollectionTemplate_ByPaymentMethod})";                        
                        WriteCsvData(template, Caching[template]);
                    }
                    // Success means a CSV path was stored. It stays empty when WriteCsvData found
                    // no rows of the expected type.
                    return !string.IsNullOrEmpty(Caching[template].FileCSV);
                };
            var isCanCsv = await btnDownLoadCsv.RunAsync(fn);
            if (isCanCsv)
            {
                var cachedReport = Caching[template];
                Helpers.CsvHelper.ExportToCsv(cachedReport.FileCSV, btnDownLoadCsv, cachedReport.ReportTitle);
            }
        }
        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Returns an empty dictionary when validation fails. Otherwise it holds the company combo
        /// text under SelectedCompany and the period bounds under D1 and D2.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            //check inValid Advance Filter
            var reportHeader = new Dictionary<string, object>();
            if (inValid())
            {
                return reportHeader;
            }
            var selectedCompany = cboCompany.Text;
            reportHeader = new Dictionary<string, object>
            {
                { "SelectedCompany", selectedCompany },
                { "D1",  dtpPeroid.SelectedPeroid.FromDate  },
                { "D2", dtpPeroid.SelectedPeroid.ToDate }
            };
            return reportHeader;
        }

        /// <summary>
        /// Returns an empty string on invalid input, which the callers treat as a signal to stop.
        /// Otherwise it serializes the period bounds and the selected company ids, each wrapped as
        /// an object with an Id field.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";
            if (inValid())
            {
                return js;
            }

            var param = new
            {
                from = dtpPeroid.SelectedPeroid.FromDate,
                to = dtpPeroid.SelectedPeroid.ToDate,
                companyIds = cboCompany.SelectedItems.Select(x => new { Id = (object)x.Id }),
            };
            //build param
            js = await btnView.RunAsync(() =>
            {
                return ConsolidateReportAPI.Instance.Serializer.Serialize(param);
            });
            return js;
        }

        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            // The same lookup that DownloadCsv does. The JSON string acts as the cache key within
            // a template.
            var cache = Caching.FirstOrDefault(x => (ConsolidateCashCollectionTemplate)x.Key == (ConsolidateCashCollectionTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }

            //get data
            var DataSource = new List<IEnumerable>();
            if ((ConsolidateCashCollectionTemplate)template == ConsolidateCashCollectionTemplate.General)
            {
                //get data
                DataSource.Add(ConsolidateReportAPI.Instance.ConsolidateCashCollection(js));
                DataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
            }
            else
            {
                //get data
                DataSource.Add(ConsolidateReportAPI.Instance.ConsolidateCashCollectionByPaymentMethod(js));
                DataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
            }

            // Replaces the whole entry for this template, dropping any header, title or CSV path
            // stored for the earlier parameters.
            Caching[template] = new ReportCaching
            {
                DataSource = DataSource,
                FileCSV = "",
                JsonParam = js
            };
            return DataSource;
        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader;
            // CSV output labels the company column Company instead of the key SelectedCompany that
            // the report header uses.
            header.RenameDictionaryKey("SelectedCompany", "Company");
            var docName = cache.ReportTitle;
            var fileToZip = "";
            if ((ConsolidateCashCollectionTemplate)template == ConsolidateCashCollectionTemplate.General)
            {
                var data = cache.DataSource.OfType<List<Zentalia.Domain.ReportModels.ConsolidateCashCollectionReportModel>>().FirstOrDefault();
                // Without a row list of this template's model type, the method returns and FileCSV
                // stays empty.
                if (data == null) return;
                //data sortted
                data = data.OrderBy(x => x.CurrencyId).ThenBy(x => x.CompanyCode).ToList();

                //calculate currency
                var csvData = data.GroupJoin(ShareAPI.Instance.Currencies, d => d.CurrencyId, ccy => ccy.Id, (d, currencydata) => new
                {
                    d,
                    currencydata
                })
                .SelectMany(b => b.currencydata.DefaultIfEmpty(), (b, dccy) => new
                {
                    Currency = dccy == null ? "" : dccy.Code,
                    Company = b.d.Company,
                    Receipt = b.d.Receipt,
                    ReceiptAmount = b.d.ReceiptAmount,
                    MisIncome = b.d.MisIncome,
                    MisIncomeAmount = b.d.MisIncomeAmount,
                    TotalTran = b.d.Receipt + b.d.MisIncome,
                    TotalAmount = b.d.TotalAmount
                });
                fileToZip = Helpers.CsvHelper.WriteCsvToGZip(header, csvData, docName);
            }
            else
            {
                var data = cache.DataSource.OfType<List<Zentalia.Domain.ReportModels.ConsolidateCashCollectionByPaymentMethodReportModel>>().FirstOrDefault();
                if (data == null) return;
                //data sortted
                data = data.OrderBy(x => x.CurrencyId).ThenBy(x => x.CompanyCode).ToList();

                //calculate currency
                var csvData = data.GroupJoin(ShareAPI.Instance.Currencies, d => d.CurrencyId, ccy => ccy.Id, (d, currencydata) => new
                {
                    d,
                    currencydata
                })
                .SelectMany(b => b.currencydata.DefaultIfEmpty(), (b, dccy) => new
                {
                    Currency = dccy == null ? "" : dccy.Code,
                    Company = b.d.Company,
                    PM1Tran = b.d.PM1Tran,
                    PM1Amount = b.d.PM1Amount,
                    PM2Tran = b.d.PM2Tran,
                    PM2Amount = b.d.PM2Amount,
                    PM3Tran = b.d.PM3Tran,
                    PM3Amount = b.d.PM3Amount,
                    TotalTran = b.d.TotalTran,                    
                    TotalAmount = b.d.TotalAmount
                });
                fileToZip = Helpers.CsvHelper.WriteCsvToGZip(header, csvData, docName);
            }
            // Written to the entry stored under the template key. On both DownloadCsv paths this
            // is the same entry that was passed in.
            Caching[template].FileCSV = fileToZip;
        }
    }
}
