/*
 * Builds the zero-bill installation report from a period picker plus an advanced filter dialog,
 * and either shows it in a Crystal Reports viewer or exports it as a gzipped CSV. View and
 * DownloadCsv follow the same path: validate, build a header dictionary and a JSON parameter
 * string, then call GetDataSource. GetDataSource returns rows cached under the same template and
 * identical JSON, or fetches them from BillingReportAPI and replaces the cache entry. The period
 * picker receives its only item in Reload, so until Reload has run, validation fails on the
 * period. The CSV text is written lazily and kept in the same cache entry, so repeat downloads
 * with unchanged filters reuse it.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Billing
{
    public partial class InstallationZeroBillReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// One entry per template, holding the fetched rows, the JSON they were fetched with, the
        /// header, the title and the written CSV result.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Template to Crystal report name; View passes it to ReportHelper.Load through the cache
        /// entry.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            { ReportTemplate.General, "InstallationZeroBillReport" },
        };

        /// <summary>
        /// Created in Bind and reused afterwards, so filter selections persist between dialog
        /// openings.
        /// </summary>
        private InstallationZeroBillFilterDialog _filter;
        /// <summary>
        /// _isLoaded makes Reload's setup run once per page instance.
        /// </summary>
        private bool _isAdvanceInvalid = false, _isLoaded = false;

        public InstallationZeroBillReportPage()
        {
            InitializeComponent();
            // Bind must run here because GetReportHeader and GetJsonParamAsync read _filter
            // controls without a null check.
            Bind();
        }

        public async void View()
        {
            if (inValid()) return;
            var template = ReportTemplate.General;
            // Built before RunAsync because it reads control text; an invalid form yields an empty
            // dictionary.
            var reportHeader = GetReportHeader(template);

            string js = await GetJsonParamAsync(template);
            // An empty string means validation failed inside GetJsonParamAsync, so nothing is
            // fetched or shown.
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await btnView.RunAsync(() =>
            {
                var dic = GetDataSource(template, js);
                // Indexing is safe because GetDataSource has either matched an entry under this
                // template or just stored one.
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Domain.Resources.InstallationZeroBillReport;
                Caching[template].ReportFileName = ReportFileName[template];
                var reportDocument = ReportHelper.Instance.Load(Caching[template].ReportFileName, dic, reportParameters: reportHeader);
                reportDocument.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return reportDocument;
            });

            viewer.View(report);
        }

        private bool inValid()
        {
            // A period must be chosen first; only after that is the filter dialog checked.
            if (!Validator.IsSelected(dtpPeroid))
            {
                return true;
            }
            else if (_filter?.InValid() == true)
            {
                // Flags the advanced-search button, since the bad value is inside the dialog
                // rather than on the page.
                Validator.ShowValidation(btnAdvanceSearch, Domain.Resources.MsgPleaseSelectValue);
                return true;
            }
            return false;
        }

        public void Find()
        {
            // Clears an earlier flag before the user edits the filters again.
            Validator.HideValidation(btnAdvanceSearch);

            if (_filter == null)
            {
                _filter = new InstallationZeroBillFilterDialog();
            }

            // Accepting the dialog reruns the report at once with the new selections; cancelling
            // keeps the dialog's values for next time.
            if (_filter.ShowDialog() == DialogResult.OK)
            {
                View();
            }
        }

        private void Bind()
        {
            _filter = new InstallationZeroBillFilterDialog();
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void InstallationZeroBillReportPage_Load(object sender, EventArgs e)
        {
        }

        public async void Reload()
        {

            // The flag is set before the await, so a second call made while the date is loading
            // skips the setup.
            if (!_isLoaded)
            {
                _isLoaded = true;
                // The newest date the report data covers; it caps the picker and anchors the
                // default period.
                var maxDate = await viewer.RunAsync(() =>
                {
                    return BillingReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.InstallationZeroBill);
                });             
                // Default is month-to-date ending at maxDate, added as the single item and
                // selected so validation passes.
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                var tmp = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SelectedItem = customPeroid;
            }
           
        }

        public async void DownloadCsv()
        {
            if (inValid()) return;

            var template = ReportTemplate.General;
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = GetReportHeader(template);

            // Hit only when both template and the exact JSON string match; otherwise cache.Value
            // is null.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == template && x.Value.JsonParam == js);

            var isValid = await btnDownLoadCsv.RunAsync(() =>
            {
                // Three cases: a hit with CSV already written does nothing; a hit without CSV
                // writes it; a miss fetches rows, then sets header and title before writing,
                // because WriteCsvData reads both.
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
                    Caching[template].ReportTitle = Domain.Resources.InstallationZeroBillReport;
                    WriteCsvData(template, Caching[template]);
                }

                // Stays false when WriteCsvData found no typed row list and left FileCSV empty.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (isValid)
            {
                var value = Caching[template];
                // Exports the cached CSV under the report title, so a repeat download with the
                // same filters skips fetching and writing.
                value.FileCSV.ExportToCsv(btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public Dictionary<string, object> GetReportHeader(System.Enum template)
        {
            var reportHeader = new Dictionary<string, object>();

            // Returning an empty dictionary keeps callers from reading dialog fields that failed
            // validation.
            if (inValid())
            {
                return reportHeader;
            }
            // Formats come from the shared currency list by id, falling back to N0 and N2; a debt
            // of 1500 under N0 becomes "1,500" in an en-US culture.
            var khrFormat = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == 1)?.Format ?? "N0";
            var usdFormat = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == 2)?.Format ?? "N2";
            var debtKHR = _filter.txtDebtFromKHR.Text.ToDecimal();
            var debtUSD = _filter.txtDebtFromUSD.Text.ToDecimal();
            var totalZeroBill = _filter.txtTotalZeroBillFrom.Text.ToInt();
            var branch = _filter.cboBranch.Text;
            var transformer = _filter.cboTransformer.Text;
            var feeder = _filter.cboFeeder.Text;
            var billingCycle = _filter.cboBillingCycle.Text;
            var connectionType = _filter.cboConnectionType.Text;
            var customerType = _filter.cboCustomerType.Text;
            var installationStatus = _filter.cboInstallationStatus.Text;
            // These keys are the report parameters and also become the CSV header lines.
            reportHeader = new Dictionary<string, object>
            {
                { "TranDate", dtpPeroid.SelectedPeroid.ToDate},
                { "Branch", branch },
                { "Transformer", transformer},
                { "Feeder", feeder},
                { "BillingCycle", billingCycle},
                { "ConnectionType", connectionType},
                { "CustomerType", customerType},
                { "Status", installationStatus},
                { "TotalInstallationZero", totalZeroBill.ToString("N0") },
                { "DebtKHR", debtKHR.ToString(khrFormat) },
                { "DebtUSD", debtUSD.ToString(usdFormat) },
            };

            return reportHeader;
        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";
            if (inValid())
            {
                return js;
            }

            // Any selected item with Id 0 replaces the whole selection with every authorized
            // branch of the selected company, so selecting Id 0 and Id 5 sends all branches, not
            // only 5.
            dynamic branchIds = _filter.cboBranch.SelectedItems.Any(x => x.Id.Equals(0)) ?
                                await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { BranchId = x.Id })) :
                                _filter.cboBranch.SelectedItems.Select(x => new { BranchId = x.Id });

            // Each property becomes a JSON field, and the resulting string doubles as the cache
            // key, so changing any filter gives a new key.
            dynamic param = new
            {
                UpToDate = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = branchIds,
                InstallationStatus = _filter.cboInstallationStatus?.SelectedValue ?? null,
                DebtFromKHR = _filter.txtDebtFromKHR.Text.ToDecimal(),
                DebtFromUSD = _filter.txtDebtFromUSD.Text.ToDecimal(),
                TotalZeroBillFrom = _filter.txtTotalZeroBillFrom.Text.ToInt(),
                TransformerIds = _filter.cboTransformer.SelectedItems.Select(x => new { TransformerId = x.Id }),
                FeederCode = _filter.cboFeeder.FeederComboboxSelectedCode(""),
                BillingCycleIds = _filter.cboBillingCycle.SelectedItems.Select(x => new { BillingCycleId = x.Id }),
                CustomerTypeIds = _filter.cboCustomerType.SelectedItems.Select(x => new { CustomerTypeId = x.Id }),
                ConnectionTypeIds = _filter.cboConnectionType.SelectedItems.Select(x => new { ConnectionTypeId = x.Id }),
            };

            js = await btnView.RunAsync(() => BillingReportAPI.Instance.Serializer.Serialize(param));

            return js;
        }

        public List<System.Collections.IEnumerable> GetDataSource(Enum template, string js)
        {
            // Matching is by exact string equality, so a hit returns the stored rows without
            // calling the API.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == (ReportTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }

            // The API result is wrapped as the single element of the list that ReportHelper.Load
            // and WriteCsvData consume.
            var dataSource = new List<System.Collections.IEnumerable>
            {
                BillingReportAPI.Instance.InstallationZeroBillReport(js)
            };

            // Overwrites any earlier entry for this template, so only the latest parameters stay
            // cached; the empty FileCSV marks the CSV as not yet written.
            Caching[template] = new ReportCaching
            {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js,
            };

            return dataSource;
        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // Drops an "AllBranch" entry if present; every other header pair goes into the CSV.
            var headerFiltered = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var titletmp = cache.ReportTitle;
            var file = "";

            // Takes the first data-source element that is a List of
            // InstallationZeroBillReportModel; if none exists, no CSV is written.
            List<InstallationZeroBillReportModel> data = cache.DataSource.OfType<List<InstallationZeroBillReportModel>>()?.FirstOrDefault();

            if (data == null)
            {
                return;
            }

            //Order by
            data = data.OrderBy(x => x.BranchCode)
                .ThenByDescending(x => x.ZeroBill)
                .ThenBy(x => x.InstallationCode)
                .ThenBy(x => x.MeterOrdering)
                .ToList();

            // Rows are sorted by branch code, then highest zero-bill count first, then
            // installation code and meter ordering, and projected to these columns in the CSV's
            // column order.
            var prop = data.Select(d => new
            {
                d.BranchCode,
                d.InstallationCode,
                d.Consumer,
                d.InstallationTitle,
                d.Cabin,
                d.Feeder,
                d.BoxCode,
                d.StatusString,
                d.CustomerTypeCode,
                d.LastReadDateString,
                d.ZeroBill,
                d.Bond,
                d.Balance,
                d.MeterCode,
                d.MeterType,
                d.Multiplier,
                d.LastReading,
            });

            // Header pairs, projected rows and title go into one gzipped CSV; DownloadCsv checks
            // that the result is non-empty.
            file = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(headerFiltered, prop, titletmp);

            // Written through the dictionary rather than the cache parameter; in both DownloadCsv
            // paths that parameter is the entry stored under this template.
            Caching[template].FileCSV = file;
        }
    }
}
