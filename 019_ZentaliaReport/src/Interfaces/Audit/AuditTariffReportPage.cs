/*
 * Builds an audit report for either tariffs or fixed charges, chosen by the template combo, over a
 * date period and a set of companies. View and DownloadCsv share one path: validate the inputs,
 * build the header dictionary and the JSON parameter string, then fetch data through
 * GetDataSource. Caching keeps one ReportCaching per template, and an entry is reused only while
 * its JsonParam equals the newly built JSON. GetDataSource creates that entry; its callers then
 * fill in the header, title, file name or CSV. Reload fills the period picker once.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Audit
{
    public partial class AuditTariffReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Bind runs before initEvent, so setting SelectedValue to Tariff does not reach the
        /// visibility handler. The designer defaults (tariff list shown, fixed-charge list hidden)
        /// already match that template.
        /// </summary>
        public AuditTariffReportPage()
        {
            InitializeComponent();

            Bind();
            initEvent();
        }

        /// <summary>
        /// Guards Reload so that the period items are added to dtpPeroid only once. A repeated
        /// Reload would otherwise add the same periods again.
        /// </summary>
        private bool _isLoaded = false;

        #region View

        /// <summary>
        /// A missing template selection falls back to Tariff, as in InValid and DownloadCsv. An
        /// empty JSON string stops the view before any data is fetched.
        /// </summary>
        public async void View()
        {
            if (InValid()) return;
            var template = (AuditTemplate)(cboTemplate.SelectedValue ?? AuditTemplate.Tariff) ;
            var reportHeader = GetReportHeader(template);
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            // GetDataSource must run first because on a cache miss it creates Caching[template].
            // The indexer reads below depend on that entry existing.
            var report = await btnView.RunAsync(() =>
            {
                var dataSource = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);
                Caching[template].ReportFileName = ReportFileName[template];
                var doc = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, reportParameters: reportHeader);
                doc.SummaryInfo.ReportTitle = Caching[template].ReportTitle;

                return doc;
            });

            // The designer starts the viewer with this flag true; it is cleared before each report
            // is shown.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        #endregion View

        #region Validation

        /// <summary>
        /// Returns true when the period or the list matching the current template has no selection.
        /// The non-short-circuit | runs both checks even when the first already fails.
        /// </summary>
        private bool InValid()
        {
            if (!Validator.IsSelected(dtpPeroid)
                | !((AuditTemplate)(cboTemplate.SelectedValue ?? AuditTemplate.Tariff) == AuditTemplate.Tariff
                    ? Validator.IsSelected(cboTariff)
                    : Validator.IsSelected(cboFixedCharge))
                ) return true;

            return false;
        }

        #endregion Validation

        #region Init

        /// <summary>
        /// Each search combo gets a data function that maps search results to dropdown items, plus
        /// a factory for its search parameters. The fixed-charge list also builds a TariffSearch.
        /// </summary>
        private void Bind()
        {
            cboTemplate.SetDataSource<AuditTemplate>("");
            cboTemplate.SelectedValue = AuditTemplate.Tariff;

            cboTariff.DataSourceFn = (p) => ShareAPI.Instance.Search<Tariff>(p).ToDropDownItemModelList();
            cboTariff.SearchParamFn = () => new TariffSearch();
            cboTariff.TextAll = Resources.Tariff;

            cboFixedCharge.DataSourceFn = (p) => ShareAPI.Instance.Search<FixedCharge>(p).ToDropDownItemModelList();
            cboFixedCharge.SearchParamFn = () => new TariffSearch();
            cboFixedCharge.TextAll = Resources.FixedCharge;

            cboCompany.DataSourceFn = (p) => ShareAPI.Instance.Search<Company>(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch { IsIgnoredUserAuthorizedCompany = false };
            cboCompany.TextAll = Resources.Company;
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// The Load handler attached here has an empty body.
        /// </summary>
        private void initEvent()
        {
            Load += CancelCashCollectionTotalPage_Load;
            cboTemplate.SelectedIndexChanged += CboTemplate_SelectedIndexChanged;
        }

        /// <summary>
        /// SelectedIndex -1 is skipped because casting a null SelectedValue to AuditTemplate would
        /// throw. Only the list matching the template stays visible; InValid, GetReportHeader and
        /// GetJsonParamAsync read that same list.
        /// </summary>
        private void CboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedIndex == -1)
            {
                return;
            }

            //AuditTemplate.Tariff
            if ((AuditTemplate)cboTemplate.SelectedValue == AuditTemplate.Tariff)
            {
                cboFixedCharge.Visible = false;
                cboTariff.Visible = true;
            }
            else
            {
                cboTariff.Visible = false;
                cboFixedCharge.Visible = true;
            }
        }

        private void CancelCashCollectionTotalPage_Load(object sender, EventArgs e)
        {
        }

        public void Find()
        {
        }

        #endregion Init

        #region Reload

        /// <summary>
        /// On the first call this sets the picker to an as-of-date custom range capped at today. It
        /// adds the preset periods followed by the custom period, then selects Today.
        /// </summary>
        public void Reload()
        {
            /* ==Improvemnet==
             * Load only once forem.
            */
            if (!_isLoaded)
            {
                _isLoaded = true;

                var now = DateTime.Now;

                dtpPeroid.CustomDateRang = Component.CustomDateRang.AsOfDate;
                var peroids = ExReportDatePicker.GetPeroids(now);
                var peroidCustom = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now, false);

                dtpPeroid.SetMaxDate(now);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(peroidCustom);

                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
        }

        #endregion Reload

        #region Export CSV

        /// <summary>
        /// Three cases follow from the cache lookup. Matching entry with an empty FileCSV: write
        /// the CSV from cached data. Matching entry with a file: reuse it. No match: fetch, set
        /// header and title, then write. The export runs only when FileCSV ends up non-empty.
        /// </summary>
        public async void DownloadCsv()
        {
            if (InValid()) return;
            var template = (AuditTemplate)(cboTemplate.SelectedValue ?? AuditTemplate.Tariff);
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            var cache = Caching.FirstOrDefault(x => (AuditTemplate)x.Key == template && x.Value.JsonParam == js);

            // The lookup ran before this lambda, and a default KeyValuePair has a null Value,
            // which picks the fetch branch.
            var result = await btnDownLoadCsv.RunAsync(() =>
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

                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (result)
            {
                var value = Caching[template];
                Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        #endregion Export CSV

        #region Report exchange class

        /// <summary>
        /// Keyed by template, so a fetch with different parameters replaces that template's entry.
        /// Example: viewing Tariff for range A, then range B, then A again fetches A twice.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Maps each template to the report file name that View passes to ReportHelper.Load.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            { AuditTemplate.Tariff, "AuditTariffReport"},
            { AuditTemplate.FixedCharge, "AuditFixedChargeReport"},
        };

        /// <summary>
        /// Both branches use D1/D2 for the period bounds and SelectedCompany for the company text.
        /// The third key is Tariff or FixedCharge, holding the combo's display text. The empty
        /// dictionary created first is always replaced.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var reportHeader = new Dictionary<string, object>();
            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;
            var selectedTarrif = cboTariff.Text;
            var selectedFixedCharge = cboFixedCharge.Text;
            var selectedCompany = cboCompany.Text;

            if ((AuditTemplate)(object)template == AuditTemplate.Tariff)
            {
                reportHeader = new Dictionary<string, object>
                {
                    {"D1", fromDate},
                    {"D2", toDate},
                    {"Tariff", selectedTarrif},
                    {"SelectedCompany", selectedCompany},
                };
            }
            else
            {
                reportHeader = new Dictionary<string, object>
                {
                    {"D1", fromDate},
                    {"D2", toDate},
                    {"FixedCharge", selectedFixedCharge },
                    {"SelectedCompany", selectedCompany },
                };
            }

            return reportHeader;
        }

        /// <summary>
        /// If any selected company has Id 0, the authorized company IDs from ShareAPI are sent
        /// instead of the selection. Every ID is wrapped as an object with an Id property. Example:
        /// selecting companies 3 and 5 gives CompanyIds of {Id:3} and {Id:5}. The serialized string
        /// also serves as the cache key.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            dynamic param = null;
            object companyIds;
            if (cboCompany.SelectedItems.Any(x => (int)x.Id == 0))
            {
                companyIds = await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedCompanyIds.Select(x => new { Id = x }));
            }
            else
            {
                companyIds = cboCompany.SelectedItems.Select(x => new { Id = x.Id });
            }
            if ((AuditTemplate)(object)template == AuditTemplate.Tariff)
            {
                param = new
                {
                    TariffIds = cboTariff.SelectedItems.Select(x => new { Id = (object)x.Id }),
                    DateFrom = dtpPeroid.SelectedPeroid.FromDate,
                    DateTo = dtpPeroid.SelectedPeroid.ToDate,
                    CompanyIds = companyIds
                };
            }
            else
            {
                param = new
                {
                    FixedChargeIds = cboFixedCharge.SelectedItems.Select(x => new { Id = (object)x.Id }),
                    DateFrom = dtpPeroid.SelectedPeroid.FromDate,
                    DateTo = dtpPeroid.SelectedPeroid.ToDate,
                    CompanyIds = companyIds
                };
            }

            // Serialization runs under btnView.RunAsync even when DownloadCsv is the caller.
            js = await btnView.RunAsync(() => AuditReportAPI.Instance.Serializer.Serialize(param));

            return js;
        }

        /// <summary>
        /// On a hit, the cached list is returned. On a miss, the single API result for the template
        /// is wrapped in a one-element list. A fresh entry with an empty FileCSV is stored, which
        /// drops any earlier header, title or file name until callers set them again.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var checkCache = Caching.FirstOrDefault(x => (AuditTemplate)x.Key == (AuditTemplate)template && x.Value.JsonParam == js);

            if (checkCache.Value != null)
            {
                return checkCache.Value.DataSource;
            }
            else
            {
                var dataSource = new List<IEnumerable>();
                if ((AuditTemplate)(object)template == AuditTemplate.Tariff)
                {
                    dataSource.Add(AuditReportAPI.Instance.AuditTariff(js));
                }
                else
                {
                    dataSource.Add(AuditReportAPI.Instance.AuditFixedCharge(js));
                }

                //Add to chache
                Caching[template] = new ReportCaching { DataSource = dataSource, FileCSV = "", JsonParam = js };

                return dataSource;
            }
        }

        /// <summary>
        /// The cached header is renamed in place, from SelectedCompany to Company, so later readers
        /// of this dictionary see the new key. Data is located by the concrete list type. If it is
        /// absent, the method returns without setting FileCSV, and DownloadCsv then exports
        /// nothing.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader;
            header.RenameDictionaryKey("SelectedCompany", "Company");
            var title = cache.ReportTitle;

            var fileCSV = "";
            if ((AuditTemplate)(object)template == AuditTemplate.Tariff)
            {
                var data = cache.DataSource.OfType<List<AuditTariffReportModel>>().FirstOrDefault();

                if (data == null)
                {
                    return;
                }

                // The order of these properties sets the CSV column order. The tariff export
                // includes rates and currency.
                var model = data.Select(x => new
                {
                    x.Code,
                    x.Name,
                    x.UserName,
                    x.TransDate,
                    x.TransTime,
                    x.OldAccountItem,
                    x.NewAccountItem,
                    x.OldRate,
                    x.NewRate,
                    x.Currency
                });

                fileCSV = Helpers.CsvHelper.WriteCsvToGZip(header, model, title);
            }
            else
            {
                var data = cache.DataSource.OfType<List<AuditFixedChargeReportModel>>().FirstOrDefault();

                if (data == null)
                {
                    return;
                }

                // The fixed-charge export has old and new values and no currency column.
                var model = data.Select(x => new
                {
                    x.Code,
                    x.Name,
                    x.UserName,
                    x.TransDate,
                    x.TransTime,
                    x.OldAccountItem,
                    x.NewAccountItem,
                    x.OldValue,
                    x.NewValue
                });

                fileCSV = Helpers.CsvHelper.WriteCsvToGZip(header, model, title);
            }

            // The result is stored on Caching[template], the same entry that both callers pass in
            // as cache.
            Caching[template].FileCSV = fileCSV;
        }

        #endregion Report exchange class
    }
}
