/*
 * Backs a report page that builds a month-to-date power statistic summary in one of four layouts,
 * picked as a template, then shows it in the report viewer or exports it as a CSV file. View and
 * DownloadCsv share one path: inValid checks the inputs, GetReportHeader builds the formula
 * values, GetJsonParamAsync serializes the branch and date filter, and GetDataSource fetches rows.
 * GetDataSource, View and DownloadCsv fill Caching, which holds one entry per template and is
 * reused only while the serialized filter string matches. WriteCsvData reads that entry, so it
 * needs the header and title set first. Reload must run before use, since it fills the period
 * picker.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Payment
{
    public partial class MTDStatisticSummaryPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Keeps Reload's one-time setup from running again; it is set before the first await, so a
        /// second call made while the date query is pending also skips.
        /// </summary>
        private bool _isLoaded = false;
        /// <summary>
        /// Holds one entry per template key. A new filter for the same template replaces the whole
        /// entry, so the data, header, title and CSV text of the old filter are dropped together.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Maps each template to the report file that View loads. View indexes this map with the
        /// selected template.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            { PowerStatisticSumaryTemplate.Tariff, "MTDPowerStatisticByTariffReport" },
            { PowerStatisticSumaryTemplate.ConnectionType, "MTDPowerStatisticByConnectionTypeReport" },
            { PowerStatisticSumaryTemplate.CustomerType, "MTDPowerStatisticByCustomerTypeReport" },
            { PowerStatisticSumaryTemplate.Transformer, "MTDPowerStatisticByTransformerReport" }
        };

        /// <summary>
        /// InitializeComponent must come first because Bind writes to the combo boxes it creates.
        /// </summary>
        public MTDStatisticSummaryPage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }

        public void Find()
        {
        }

        /// <summary>
        /// Runs from the View button. The header and the JSON filter are built on the calling
        /// thread from the current control values, then the data fetch and report load run inside
        /// btnView.RunAsync, and the finished report goes to the viewer.
        /// </summary>
        public async void View()
        {
            if (inValid()) return;

            // When nothing is selected, the template falls back to Tariff.
            PowerStatisticSumaryTemplate template = (PowerStatisticSumaryTemplate)(cboTemplate.SelectedValue ?? PowerStatisticSumaryTemplate.Tariff);
            Dictionary<string, object> reportHeader = GetReportHeader(template);
            // An empty string means the inputs failed inValid, so nothing is fetched or shown.
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await btnView.RunAsync(() =>
            {
                // This call either returns cached data or creates Caching[template]. Either way
                // the entry exists for the indexer lines after it.
                var dataSource = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);
                Caching[template].ReportFileName = ReportFileName[template];
                // The file name, data lists and header values are passed to ReportHelper. The
                // title is copied onto the loaded report's summary info.
                var result = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                result.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return result;
            });

            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        /// <summary>
        /// Returns true when any of the template, period or branch selections is missing. The
        /// checks use the non-short-circuit | operator, so all three IsSelected calls are made each
        /// time.
        /// </summary>
        private bool inValid()
        {
            if (!cboTemplate.IsSelected() |
                !dtpPeroid.IsSelected() |
                !cboBranch.IsSelected())
            {
                return true;
            }

            return false;
        }

        private void initEvent()
        {
        }

        /// <summary>
        /// Fills the template list from the enum values and selects Tariff. The branch combo gets
        /// its search functions, a label for its all-branches entry, and the current branch as its
        /// starting value.
        /// </summary>
        private void Bind()
        {
            cboTemplate.SetDataSource<PowerStatisticSumaryTemplate>();
            cboTemplate.SelectedValue = PowerStatisticSumaryTemplate.Tariff;

            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            cboBranch.SetValue(ShareAPI.Instance.Branch);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }


        private void MTDStatisticSummaryPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets up the period picker once, using the last date the summary report was run as its
        /// upper bound. The custom period is computed from the picker's CustomDateRang as it stands
        /// before the next line sets it to MonthToDate. That custom item is added after the
        /// standard periods and then selected.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                DateTime maxDate = await viewer.RunAsync(() => PowerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.MTDPowerStatisticSummary));
                IEnumerable<DateTimePeroid> peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Custom);
            }
        }

        /// <summary>
        /// Runs from the download button and uses the same input checks and filter as View. A
        /// cached entry is reused when both the template and the JSON filter match. Its CSV text is
        /// built only if it is still empty.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid()) return;
            PowerStatisticSumaryTemplate template = (PowerStatisticSumaryTemplate)(cboTemplate.SelectedValue ?? PowerStatisticSumaryTemplate.Tariff);
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            Dictionary<string, object> header = GetReportHeader(template);
            // FirstOrDefault on a dictionary returns a default pair whose Value is null when
            // nothing matches, and the check below relies on that.
            var cache = Caching.FirstOrDefault(x => (PowerStatisticSumaryTemplate)x.Key == template && x.Value.JsonParam == js);

            var r = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        // A matching entry keeps the header and title stored when it was created,
                        // so they are not set again here.
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // On a cache miss, GetDataSource creates a new entry with an empty CSV string.
                    // The header and title are then set because WriteCsvData reads both.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = ResourceHelper.Translate(template);
                    WriteCsvData(template, Caching[template]);
                }
                // Returns false when WriteCsvData returned early because the expected row list was
                // missing, which leaves the CSV text empty. In that case nothing is exported.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });


            if (r)
            {
                var value = Caching[template];
                // The stored text is handed to CsvHelper.ExportToCsv together with the report
                // title.
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public Dictionary<string, object> GetReportHeader(Enum template)// ទាញយកទិន្នន័យបោះចូល Formula fields របាយការណ៍
        {
            // An empty dictionary is returned when the inputs are invalid.
            Dictionary<string, object> header = new Dictionary<string, object>();
            if (inValid())
            {
                return header;
            }
            // AllBranch is true when any selected branch item has Id equal to 0. The Branch value
            // is the combo's display text.
            var allBranch = cboBranch.SelectedItems.Any(x => x.Id.Equals(0));
            var branchName = cboBranch.Text;
            header = new Dictionary<string, object>
            {
                    {"D1", dtpPeroid.SelectedPeroid.FromDate },
                    {"D2", dtpPeroid.SelectedPeroid.ToDate },
                    {"Branch", branchName},
                    {nameof(ReportHeaderBase.AllBranch), allBranch}
            };

            return header;
        }

        /// <summary>
        /// Builds the filter string sent to the report API, which is also the key matched against
        /// Caching. Example: two selected branches with Ids 3 and 5 give BranchIds as
        /// [{Id:3},{Id:5}] plus the period's FromDate and ToDate.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";
            if (inValid())
            {
                return js;
            }

            // Selecting the Id 0 item swaps in every branch returned by
            // AuthorizedBranchesBySelectedCompany, each reduced to its Id. That lookup and the
            // serialization below both run through btnView.RunAsync, even when DownloadCsv is the
            // caller.
            var branchIds = cboBranch.SelectedItems.Any(x => x.Id.Equals(0)) ?
                             (object)await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id })) :
                             cboBranch.SelectedItems.Select(x => new { Id = x.Id });
            var param = new
            {
                BranchIds = branchIds,
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate
            };
            js = await btnView.RunAsync(() => PowerReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// Returns the cached lists when the template and filter both match. Otherwise it calls the
        /// API for the template's rows at index 0 and, for every template except Transformer, the
        /// currency formats at index 1. The new lists are then stored as a fresh Caching entry.
        /// </summary>
        public List<System.Collections.IEnumerable> GetDataSource(Enum template, string js)
        {
            var cache = Caching.FirstOrDefault(x => (PowerStatisticSumaryTemplate)x.Key == (PowerStatisticSumaryTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            else
            {
                List<System.Collections.IEnumerable> dataSource = new List<System.Collections.IEnumerable>();
                if ((PowerStatisticSumaryTemplate)template == PowerStatisticSumaryTemplate.Tariff)
                {
                    dataSource.Add(PowerReportAPI.Instance.MTDStatisticByTariff(js));
                    dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                }
                else if ((PowerStatisticSumaryTemplate)template == PowerStatisticSumaryTemplate.ConnectionType)
                {
                    dataSource.Add(PowerReportAPI.Instance.MTDStatisticByConnectionType(js));
                    dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                }
                else if ((PowerStatisticSumaryTemplate)template == PowerStatisticSumaryTemplate.CustomerType)
                {
                    dataSource.Add(PowerReportAPI.Instance.MTDStatisticByCustomerType(js));
                    dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                }
                else if ((PowerStatisticSumaryTemplate)template == PowerStatisticSumaryTemplate.Transformer)
                {
                    dataSource.Add(PowerReportAPI.Instance.MTDStatisticByTransformer(js));
                }
                // A template matching none of the branches above gets an empty list, which is
                // still cached. FileCSV starts empty so that DownloadCsv knows it must still write
                // the CSV.
                Caching[template] = new ReportCaching { DataSource = dataSource, FileCSV = "", JsonParam = js };
                return dataSource;
            }
        }

        /// <summary>
        /// Needs cache.ReportHeader and cache.ReportTitle set beforehand. The AllBranch flag is
        /// removed from the header before it is written. Each template picks its row list by model
        /// type, sorts it and selects the CSV columns. The text is then compressed by
        /// WriteCsvToGZip and stored on Caching[template], which in both DownloadCsv paths is the
        /// same object passed in as cache.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader.Where(x => x.Key != nameof(ReportHeaderBase.AllBranch)).ToDictionary(k => k.Key, v => v.Value);
            var fileName = cache.ReportTitle;
            var text = "";
            if ((PowerStatisticSumaryTemplate)template == PowerStatisticSumaryTemplate.Tariff)
            {
                // OfType picks the first list whose element type is the Tariff model. A missing
                // list returns without touching FileCSV.
                var data = cache.DataSource.OfType<List<MTDStatisticByTariffReportModel>>().FirstOrDefault();
                if (data == null) { return; }
                data = data
                    .OrderBy(x => x.BranchCode)
                    .ThenBy(x => x.CurrencyId)
                    .ThenBy(x => x.AccountItemCode)
                    .ToList();
                // A left join on CurrencyId, so a row whose currency is not in
                // ShareAPI.Instance.Currencies is kept with an empty currency code.
                var dataCSV = from d in data
                              join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                              from dccy in currencydata.DefaultIfEmpty()
                              select new
                              {
                                  d.BranchCode,
                                  CurrencyCode = dccy == null ? "" : dccy.Code,
                                  d.AccountItemCode,
                                  d.AccountItem,
                                  d.ConsumptionActive,
                                  d.ConsumptionReactive,
                                  d.AmountActive,
                                  d.AmountReactive,
                                  d.TotalAmount
                              };

                text = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, dataCSV, fileName);
            }
            else if ((PowerStatisticSumaryTemplate)template == PowerStatisticSumaryTemplate.Transformer)
            {
                // Transformer rows have no currency join, and their amounts come as separate KHR
                // and USD columns.
                var _data = cache.DataSource.OfType<List<MTDStatisticByTransformerReportModel>>().FirstOrDefault();
                if (_data == null) { return; }
                _data = _data
                    .OrderBy(x => x.BranchCode)
                    .ThenBy(x => x.Transformer)
                    .ToList();
                var _dataCSV = from d in _data
                               select new
                               {
                                   d.BranchCode,
                                   d.Transformer,
                                   d.Bill,
                                   d.Installation,
                                   d.ConsumptionActive,
                                   d.ConsumptionReactive,
                                   d.AmountKHR,
                                   d.AmountUSD
                               };

                text = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, _dataCSV, fileName);
            }
            else if ((PowerStatisticSumaryTemplate)template == PowerStatisticSumaryTemplate.ConnectionType)
            {
                // This is the same sort-then-left-join pattern as Tariff, with connection type
                // codes as the last sort key.
                var _data = cache.DataSource.OfType<List<MTDStatisticByConnectionTypeReportModel>>().FirstOrDefault();
                if (_data == null) { return; }
                _data = _data
                    .OrderBy(x => x.BranchCode)
                    .ThenBy(x => x.CurrencyId)
                    .ThenBy(x => x.ConnectionTypeCode)
                    .ToList();
                var _dataCSV = from d in _data
                               join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                               from dccy in currencydata.DefaultIfEmpty()
                               select new
                               {
                                   d.BranchCode,
                                   CurrencyCode = dccy == null ? "" : dccy.Code,
                                   d.ConnectionTypeCode,
                                   d.ConnectionType,
                                   d.Bill,
                                   d.Installation,
                                   d.ConsumptionActive,
                                   d.ConsumptionReactive,
                                   d.AmountActive,
                                   d.AmountReactive,
                                   d.TotalAmount
                               };

                text = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, _dataCSV, fileName);
            }
            else if ((PowerStatisticSumaryTemplate)template == PowerStatisticSumaryTemplate.CustomerType)
            {
                // This is the same sort-then-left-join pattern as Tariff, with customer type codes
                // as the last sort key.
                var _data = cache.DataSource.OfType<List<MTDStatisticByCustomerTypeReportModel>>().FirstOrDefault();
                if (_data == null) { return; }
                _data = _data
                    .OrderBy(x => x.BranchCode)
                    .ThenBy(x => x.CurrencyId)
                    .ThenBy(x => x.CustomerTypeCode)
                    .ToList();
                var _dataCSV = from d in _data
                               join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                               from dccy in currencydata.DefaultIfEmpty()
                               select new
                               {
                                   d.BranchCode,
                                   CurrencyCode = dccy == null ? "" : dccy.Code,
                                   d.CustomerTypeCode,
                                   d.CustomerType,
                                   d.Bill,
                                   d.Installation,
                                   d.ConsumptionActive,
                                   d.ConsumptionReactive,
                                   d.AmountActive,
                                   d.AmountReactive,
                                   d.TotalAmount
                               };

                text = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, _dataCSV, fileName);
            }
            // Reached only when no branch returned early. A template that matches none of the four
            // branches stores an empty string here.
            Caching[template].FileCSV = text;
        }


    }
}
