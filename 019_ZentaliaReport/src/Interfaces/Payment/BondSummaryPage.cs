/*
 * Drives a Windows Forms report page for bond summaries by connection type or by customer type,
 * filtered by a date period and branches. View and DownloadCsv both validate the filters, build a
 * header dictionary and a JSON parameter string, then go through GetDataSource, which returns
 * cached rows when a template's stored JSON matches and otherwise calls the report API and
 * replaces that template's Caching entry. View turns the rows into a Crystal report with a
 * per-currency subtotal sub-report, while DownloadCsv writes a gzipped CSV once per cache entry
 * and exports it. The Caching dictionary holds at most one entry per template, so changing any
 * filter discards that template's earlier data and CSV.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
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
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Payment
{
    public partial class BondSummaryPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Period remembered per template, so that re-selecting a template can restore the period
        /// the picker showed for it instead of the month-to-date default.
        /// </summary>
        private Dictionary<BondSummaryReportType, DateTimePeroid> _reportPeroid = new Dictionary<BondSummaryReportType, DateTimePeroid>();

        /// <summary>
        /// One entry per template enum value; each holds the JSON parameters that produced its
        /// rows, so a lookup counts as a hit only when both template and filters match.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Crystal report file name per template; the sub-report name used in View is this name
        /// with "AllBranch" appended.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {BondSummaryReportType.ByConnectionTypeReport, "BondSummaryByConnectionTypeReport" },
            {BondSummaryReportType.ByCustomerTypeReport, "BondSummaryByCustomerTypeReport" },
        };
        public BondSummaryPage()
        {
            InitializeComponent();
            // Bind runs before Init, so the template combo already has its data source and default
            // value when the commit handler is attached.
            Bind();
            Init();
        }

        public void Find()
        {
        }

        /// <summary>
        /// async void because it is started from a click handler; exceptions thrown after an await
        /// are not returned to the caller.
        /// </summary>
        public async void View()
        {
            if (inValid()) return;
            var template = (BondSummaryReportType)cboTemplate.SelectedValue;
            var reportHeader = GetReportHeader(template);
            // An empty string means validation failed inside GetJsonParamAsync, so nothing is
            // loaded.
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            // Runs inside btnView.RunAsync. GetDataSource always leaves Caching[template] set for
            // these two templates, which is why the indexing below does not miss.
            ReportDocument getData()
            {
                var data = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportFileName = ReportFileName[template];
                if (template == BondSummaryReportType.ByCustomerTypeReport)
                {
                    Caching[template].ReportTitle = Resources.BondSummaryByCustomerTypeReport;
                    // Removes the branch dimension: rows are grouped by currency and customer type
                    // and Bond and UnpaidBond are summed. For example, USD/residential rows of 100
                    // and 50 from two branches become one row with Bond 150.
                    var sumRepo = data.OfType<List<BondSummaryByCustomerTypeReportModel>>().FirstOrDefault().GroupBy(d => new { d.CurrencyId, d.CustomerTypeCode, d.CustomerType }, d => new { d.Bond, d.UnpaidBond }).Select(g =>
                          new BondSummaryByCustomerTypeReportModel
                          {

                              CurrencyId = g.Key.CurrencyId,
                              CustomerTypeCode = g.Key.CustomerTypeCode,
                              CustomerType = g.Key.CustomerType,
                              Bond = g.Sum(x => x.Bond),
                              UnpaidBond = g.Sum(x => x.UnpaidBond)
                          });
                    // The main report gets the full per-branch data list, and the sub-report named
                    // file name plus "AllBranch" gets the grouped totals together with the
                    // currency list.
                    var report = ReportHelper.Instance.Load(Caching[template].ReportFileName, data, new Dictionary<string, List<IEnumerable>>()
                        {
                            {Caching[template].ReportFileName+"AllBranch", new List<IEnumerable>{ sumRepo.ToList(), ShareAPI.Instance.Currencies } }
                        }, reportHeader);
                    report.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                    return report;
                }
                else if (template == BondSummaryReportType.ByConnectionTypeReport)
                {
                    Caching[template].ReportTitle = Resources.BondSummaryByConnectionTypeReport;
                    // Same grouping as the customer-type branch, keyed on connection type instead.
                    var sumRepo = data.OfType<List<BondSummaryByConnectionTypeReportModel>>().FirstOrDefault().GroupBy(d => new { d.CurrencyId, d.ConnectionTypeCode, d.ConnectionType }, d => new { d.Bond, d.UnpaidBond }).Select(g =>
                         new BondSummaryByConnectionTypeReportModel
                         {

                             CurrencyId = g.Key.CurrencyId,
                             ConnectionTypeCode = g.Key.ConnectionTypeCode,
                             ConnectionType = g.Key.ConnectionType,
                             Bond = g.Sum(x => x.Bond),
                             UnpaidBond = g.Sum(x => x.UnpaidBond)
                         });
                    var report = ReportHelper.Instance.Load(Caching[template].ReportFileName, data, new Dictionary<string, List<IEnumerable>>()
                        {
                            {Caching[template].ReportFileName+"AllBranch", new List<IEnumerable>{ sumRepo.ToList(), ShareAPI.Instance.Currencies } }
                        }, reportHeader);
                    report.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                    return report;
                }
                // Only reached for a template other than these two; the viewer then receives null.
                return null;
            }

            viewer.View(await btnView.RunAsync(getData));
        }

        /// <summary>
        /// Returns true when the period, the branch selection or the template is not selected;
        /// GetReportHeader and GetJsonParamAsync repeat this check and return empty results when it
        /// fails.
        /// </summary>
        private bool inValid()
        {
            if (!(dtpPeroid.IsSelected(TabAlignment.Right) && cboBranch.IsSelected(TabAlignment.Right))
                || !cboTemplate.IsSelected(TabAlignment.Right))
            {
                return true;
            }

            return false;
        }

        private void Init()
        {
            cboTemplate.SelectionChangeCommitted += cboReport_SelectionChangeCommitted;
            viewer.IsNotDrillSubReport = false;
        }

        private void cboReport_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (inValid()) return;
            // SelectedValue is already the newly committed template here, so the period currently
            // in the picker is stored under that template.
            _reportPeroid[(BondSummaryReportType)cboTemplate.SelectedValue] = dtpPeroid.SelectedPeroid;
        }

        /// <summary>
        /// Rebuilds the period picker for the selected template with a single item. The last run
        /// date comes from the API per template; for any other template maxDate stays DateTime's
        /// default value.
        /// </summary>
        private async void CboReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedIndex == -1) return;
            var template = (BondSummaryReportType)cboTemplate.SelectedValue;
            DateTime maxDate = new DateTime();
            if (template == BondSummaryReportType.ByConnectionTypeReport)
            {
                maxDate = await viewer.RunAsync(() =>
                     BondReportAPI.Instance.GetReportLastRunDate(Zentalia.Domain.Enums.Report.BondSummaryByConnectionType)
                 );
            }

            if (template == BondSummaryReportType.ByCustomerTypeReport)
            {
                maxDate = await viewer.RunAsync(() =>
                     BondReportAPI.Instance.GetReportLastRunDate(Zentalia.Domain.Enums.Report.BondSummaryByCustomerType)
                 );
            }

            dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
            DateTimePeroid customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
            dtpPeroid.SetMaxDate(maxDate);
            dtpPeroid.Items.Clear();
            // A period stored for this template wins over the month-to-date period computed from
            // maxDate.
            if (_reportPeroid.ContainsKey(template))
            {
                dtpPeroid.Items.Add(_reportPeroid[template]);
                dtpPeroid.SelectedItem = _reportPeroid[template];
            }
            else
            {
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SelectedItem = customPeroid;
            }
        }
        /// <summary>
        /// Fills the template combo from the enum with ByConnectionTypeReport preselected, gives
        /// the branch combo a search source, and preselects the current branch from ShareAPI.
        /// </summary>
        private void Bind()
        {
            cboTemplate.SetDataSource<BondSummaryReportType>("");
            cboTemplate.SelectedValue = BondSummaryReportType.ByConnectionTypeReport;
            cboBranch.DataSourceFn = (p) =>
                 ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            cboBranch.SetValue(ShareAPI.Instance.Branch);
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void BondSummaryPage_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Makes Reload fill the period picker only once. The flag is set before the await, so a
        /// second call during the API call does not add the items again.
        /// </summary>
        private bool _isLoaded = false;
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                // The upper date limit is taken from the last run date of the BondConnection
                // report, not from either summary report.
                var maxDate = await viewer.RunAsync(() =>
                          BondReportAPI.Instance.GetReportLastRunDate(Zentalia.Domain.Enums.Report.BondConnection)
                      );

                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                DateTimePeroid customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                // The picker gets the standard periods for maxDate plus a month-to-date custom
                // period, and ThisMonth is selected.
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }
        /// <summary>
        /// Produces a CSV for the current filters, reusing a cached CSV when the template and JSON
        /// match and one has already been written.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid()) return;
            var template = (BondSummaryReportType)cboTemplate.SelectedValue;
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);

            // When nothing matches, the default KeyValuePair has a null Value, which sends the
            // code to the fetch branch.
            var cache = Caching.FirstOrDefault(x => (BondSummaryReportType)x.Key == template && x.Value.JsonParam == js);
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
                    // GetDataSource creates a new Caching entry with an empty FileCSV; the header
                    // and title are set on it before writing, since WriteCsvData reads both from
                    // the entry.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = template == BondSummaryReportType.ByConnectionTypeReport ? Resources.BondSummaryByConnectionTypeReport : Resources.BondSummaryByCustomerTypeReport;
                    WriteCsvData(template, Caching[template]);
                }
                // False when WriteCsvData found no row list and left FileCSV empty, in which case
                // nothing is exported.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (result)
            {
                var value = Caching[template];
                Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        /// <summary>
        /// D1 and D2 are the period bounds, and AllBranch is true when the branch selection
        /// contains the item with Id 0. Returns an empty dictionary when validation fails.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var header = new Dictionary<string, object>();
            if (inValid())
            {
                return header;
            }
            var branch = cboBranch.Text;
            var allBranch = cboBranch.SelectedItems.Any(x => x.Id.Equals(0));

            header = new Dictionary<string, object>()
                {
                    {"D1",dtpPeroid.SelectedPeroid.FromDate },
                    {"D2",dtpPeroid.SelectedPeroid.ToDate},
                    {"Branch",branch },
                    {"AllBranch", allBranch}
                };
            return header;
        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";
            if (inValid())
            {
                return js;
            }

            // Selecting the Id 0 item expands to every branch authorized for the selected company;
            // otherwise only the chosen branch ids are sent. In both cases each branch becomes an
            // object carrying only Id.
            var branchIds = cboBranch.SelectedItems.Any(x => x.Id.Equals(0)) ? (object)await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id })) : cboBranch.SelectedItems.Select(x => new { Id = x.Id });
            var param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                Branches = branchIds,
            };
            // The same JSON string is later compared against ReportCaching.JsonParam, so equal
            // filters must serialize to equal text to reuse the cache.
            js = await btnView.RunAsync(() => BondCoreReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }
        /// <summary>
        /// The list holds the report rows first and the currency list second; callers find the rows
        /// by their list type, not by position.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var cachedData = Caching.FirstOrDefault(x => (BondSummaryReportType)x.Key == (BondSummaryReportType)template && x.Value.JsonParam == js);
            if (cachedData.Value != null)
            {
                return cachedData.Value.DataSource;
            }

            var data = new List<IEnumerable>();

            if ((BondSummaryReportType)template == BondSummaryReportType.ByConnectionTypeReport)
            {
                data.Add(BondReportAPI.Instance.BondSummaryByConnectionType(js));
                data.Add(ShareAPI.Instance.Currencies);
            }
            else if ((BondSummaryReportType)template == BondSummaryReportType.ByCustomerTypeReport)
            {

                data.Add(BondReportAPI.Instance.BondSummaryByCustomerType(js));
                data.Add(ShareAPI.Instance.Currencies);
            }

            // Overwrites any earlier entry for this template, discarding its rows, header and CSV.
            // A template other than the two known ones caches an empty list.
            Caching[template] = new ReportCaching
            {
                DataSource = data,
                FileCSV = "",
                JsonParam = js
            };
            return data;
        }

        /// <summary>
        /// Writes the cached rows of the given template to a gzipped CSV and stores the result in
        /// Caching[template].FileCSV, which is the same entry that callers pass in.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // AllBranch is used only by the Crystal report, so it is left out of the CSV header
            // lines.
            var header = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var fileName = cache.ReportTitle;
            var csvFile = "";
            if ((BondSummaryReportType)template == BondSummaryReportType.ByConnectionTypeReport)
            {
                var rp = cache.DataSource.OfType<List<BondSummaryByConnectionTypeReportModel>>().FirstOrDefault();
                // With no row list, FileCSV keeps its earlier value and DownloadCsv reports
                // failure when that value is empty.
                if (rp == null) { return; }
                rp = rp.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.ConnectionTypeCode).ToList();
                // Left join: rows whose CurrencyId has no currency get an empty Currency code
                // instead of being dropped.
                var data = (from d in rp
                            join currencydata in ShareAPI.Instance.Currencies on d.CurrencyId equals currencydata.Id into currGroup
                            from dccy in currGroup.DefaultIfEmpty()
                            select new { d.BranchCode, Currency = dccy == null ? "" : dccy.Code, d.ConnectionTypeCode, d.ConnectionType, d.Bond, d.UnpaidBond });



                csvFile = Helpers.CsvHelper.WriteCsvToGZip(header, data, fileName);
            }
            else if ((BondSummaryReportType)template == BondSummaryReportType.ByCustomerTypeReport)
            {
                var rp = cache.DataSource.OfType<List<BondSummaryByCustomerTypeReportModel>>().FirstOrDefault();
                if (rp == null) { return; }
                rp = rp.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.CustomerTypeCode).ToList();
                var data = (from d in rp
                            join currencydata in ShareAPI.Instance.Currencies on d.CurrencyId equals currencydata.Id into currGroup
                            from dccy in currGroup.DefaultIfEmpty()
                            select new { d.BranchCode, Currency = dccy == null ? "" : dccy.Code, d.CustomerTypeCode, d.CustomerType, d.Bond, d.UnpaidBond });



                csvFile = Helpers.CsvHelper.WriteCsvToGZip(header, data, fileName);
            }
            // Stays empty for a template other than these two.
            Caching[template].FileCSV = csvFile;
        }
    }
}
