/*
 * Builds a reverse-bill detail report from a date period and six multi-select filters, and either
 * shows it in a report viewer or exports it as CSV. View and DownloadCsv first call inValid, then
 * turn the current selections into a JSON parameter string with GetJsonParamAsync. GetDataSource
 * fetches the rows for that string, or reuses the ones stored in Caching when the same template
 * and string were already requested. The cached entry then gets the header, title and file name
 * for the viewer, or the gzip CSV text from WriteCsvData. Reload must run before the date picker
 * has any periods to choose from.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Domain;

namespace Zentalia.Report.Interfaces.Billing
{
    public partial class ReverseBillDetailPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Holds one entry per template. GetDataSource replaces the entry whenever the JSON
        /// parameters change, so only the most recent request per template is kept.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Maps each template to the report file that ReportHelper.Instance.Load opens in View.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>() {
            { ReportTemplate.General,"ReverseBillDetailReport"}
        };

        /// <summary>
        /// Filter controls keyed by their Name, handed to the advance-filter dialog.
        /// </summary>
        private Dictionary<String, Control> _advanceFilters;
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Set by inValid when the date is chosen but a filter combo is not, so Find knows to mark
        /// the advanced search button after its dialog closes.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        /// <summary>
        /// Branch list; its selection narrows the transformer and billing cycle searches through
        /// cbo_SelectedChanged.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Domain.Resources.Branch,
        };
        private ExSearchListCombo cboBillingCycle = new ExSearchListCombo()
        {
            Name = "cboBillingCycle",
            DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Domain.Resources.BillingCycle,
        };
        private ExSearchListCombo cboConnectionType = new ExSearchListCombo()
        {
            Name = "cboConnectionType",
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Domain.Resources.ConnectionType,
        };
        private ExSearchListCombo cboCustomerType = new ExSearchListCombo()
        {
            Name = "cboCustomerType",
            DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Domain.Resources.CustomerType,
        };
        private ExSearchListCombo cboTransformer = new ExSearchListCombo()
        {
            Name = "cboTransformer",
            DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Domain.Resources.Transformer,
        };
        /// <summary>
        /// The feeder list is built from the search parameter by DistinctFeederDropDownItemModel
        /// rather than by a ShareAPI search.
        /// </summary>
        private ExSearchListCombo cboFeeder = new ExSearchListCombo()
        {
            Name = "cboFeeder",
            DataSourceFn = p => p.DistinctFeederDropDownItemModel(),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Domain.Resources.Feeder,
        };
        /// <summary>
        /// The designer controls must exist before Bind attaches the advanced-search click handler.
        /// </summary>
        public ReverseBillDetailPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
        }
        private bool _isLoaded = false;
        /// <summary>
        /// Cached data is reused when the parameters match. Header, title and file name are
        /// rewritten on the cache entry on each run, because GetDataSource creates new entries
        /// without them.
        /// </summary>
        public async void View()
        {
            if (inValid())
                return;

            var template = ReportTemplate.General;
            var reportHeader = GetReportHeader(template);
            var js = await GetJsonParamAsync(template);

            // An empty string means validation failed inside GetJsonParamAsync, so nothing is
            // loaded.
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            // The data fetch and report load run through btnView.RunAsync, and the finished
            // document is passed to the viewer afterwards.
            var report = await btnView.RunAsync(() =>
            {
                var dataSources = GetDataSource(template, js);
                // After GetDataSource, Caching[template] is the entry that matches js, whether it
                // was reused or just created.
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Domain.Resources.ReverseBillDetailReport;
                Caching[template].ReportFileName = ReportFileName[template];
                var doc = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSources, null, reportHeader);
                doc.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return doc;
            });

            viewer.View(report);
        }
        /// <summary>
        /// Returns true when the report cannot run. The branch-to-customer-type checks are joined
        /// with the non-short-circuit operator, so all six validators run and each unselected combo
        /// gets its own marker.
        /// </summary>
        private bool inValid()
        {
            this._isAdvanceInvalid = false;
            // Without a period none of the filters are checked and _isAdvanceInvalid stays false.
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }
            else if (!Validator.IsSelected(cboBranch, TabAlignment.Right) |
                     !Validator.IsSelected(cboBillingCycle, TabAlignment.Right) |
                     !Validator.IsSelected(cboTransformer, TabAlignment.Right) |
                     !Validator.IsSelected(cboFeeder, TabAlignment.Right) |
                     !Validator.IsSelected(cboConnectionType, TabAlignment.Right) |
                     !Validator.IsSelected(cboCustomerType, TabAlignment.Right))
            {
                this._isAdvanceInvalid = true;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Preselects the user's current branch, then points the transformer and billing cycle
        /// searches at that branch selection.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            // This list is captured once. cbo_SelectedChanged rebuilds the lambdas with a fresh
            // list when the branch selection changes.
            List<int> branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
            cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchIds = branchIds };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch() { BranchIds = branchIds };
            // Unlike the branch lists, this lambda reads the transformer selection each time it
            // runs, so it always uses the current selection.
            cboFeeder.SearchParamFn = () => new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;
            _advanceFilters = new Dictionary<string, Control>() {
                { cboBranch.Name, cboBranch },
                { cboTransformer.Name, cboTransformer },
                { cboFeeder.Name, cboFeeder },
                { cboBillingCycle.Name, cboBillingCycle },
                { cboConnectionType.Name, cboConnectionType},
                { cboCustomerType.Name, cboCustomerType},
            };
            _advanceFilters.IniAdvanceFilter();
            dig = new CustomAdvanceFilter(_advanceFilters, inValid);

            // Each combo gets a window handle before its first selected item's Id is copied into
            // SelectedValue.
            foreach (var control in _advanceFilters.Values)
            {
                if (control is ExSearchListCombo combo)
                {
                    if (!control.IsHandleCreated)
                    {
                        control.CreateControl();
                    }
                    if (combo.SelectedItems.Any())
                    {
                        combo.SelectedValue = combo.SelectedItems[0].Id;
                    }
                }
            }
        }
        /// <summary>
        /// Dispatches on the sender's Name. A branch change rescopes transformers and billing
        /// cycles, and a transformer change rescopes feeders. Each TextAll label is reset alongside
        /// its search parameter.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((ExSearchListCombo)sender).Name == cboBranch.Name)
            {
                List<int> branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchIds = branchIds };
                cboTransformer.TextAll = Domain.Resources.Transformer;
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch() { BranchIds = branchIds };
                cboBillingCycle.TextAll = Domain.Resources.BillingCycle;
            }
            else if (((ExSearchListCombo)sender).Name == cboTransformer.Name)
            {
                cboFeeder.SearchParamFn = () => new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
                cboFeeder.TextAll = Domain.Resources.Feeder;
            }
        }
        /// <summary>
        /// The dialog result is not used. Only the flag left by the last inValid call decides
        /// whether the validation marker is shown on the advanced-search button.
        /// </summary>
        public void Find()
        {
            Validator.HideValidation(btnAdvanceSearch);

            if (dig.ShowDialog() == DialogResult.OK)
            {

            }
            if (this._isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }
        private void Bind()
        {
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

        private void ReverseBillDetailPage_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The _isLoaded flag is set before the await, so a second call made while the date request
        /// is pending does not add the periods again.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                var maxDate = await viewer.RunAsync(() =>
                    BillingReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.ReverseBillDetailReport));
                // The custom range is set before GetPeriod reads it to build the extra "month to
                // date" period appended after the standard ones.
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                // The periods are derived from the report's last run date, which also becomes the
                // picker's maximum date.
                List<DateTimePeroid> peroids = ExReportDatePicker.GetPeroids(maxDate);

                DateTimePeroid customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }
        /// <summary>
        /// The gzip CSV is built once per cached parameter set. Later downloads with the same
        /// filters reuse cache.Value.FileCSV without calling the API again.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid())
                return;

            var template = ReportTemplate.General;
            var js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // A KeyValuePair default has a null Value, which is what the branch below tests for.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == template && x.Value.JsonParam == js);
            var state = await btnDownLoadCsv.RunAsync(() =>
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
                    // On a cache miss, GetDataSource creates the new Caching[template] entry that
                    // is then filled and written.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = Domain.Resources.ReverseBillDetailReport;
                    WriteCsvData(template, Caching[template]);
                }
                // The result is false when WriteCsvData found no report rows, and in that case
                // nothing is exported.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (state)
            {
                ReportCaching value = Caching[template];
                Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }
        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Header values come from the combos' displayed text, not their ids. D1 and D2 are the
        /// period bounds. The dictionary is empty when validation fails.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var header = new Dictionary<string, object>();
            if (inValid())
            {
                return header;
            }
            var branchText = cboBranch.Text;
            var transformerText = cboTransformer.Text;
            var feeder = cboFeeder.Text;
            var billingCycle = cboBillingCycle.Text;
            var connectionTypeText = cboConnectionType.Text;
            var customerTypeText = cboCustomerType.Text;
            header = new Dictionary<string, object> {
                { "D1", dtpPeroid.SelectedPeroid.FromDate},
                { "D2", dtpPeroid.SelectedPeroid.ToDate},
                { "Branch", branchText},
                { "Transformer", transformerText},
                { "Feeder", feeder},
                { "BillingCycle", billingCycle},
                { "ConnectionType", connectionTypeText},
                { "CustomerType", customerTypeText},
            };
            return header;
        }
        public async System.Threading.Tasks.Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";

            if (inValid())
            {
                return js;
            }
            // If any selected branch has Id 0, the authorized branches of the selected company are
            // sent instead. For example, selecting the Id 0 item and branch 5 sends every
            // authorized branch.
            object branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0) ?
                                    await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id })) :
                                    cboBranch.SelectedItems.Select(x => new { x.Id });

            // Each id list is projected to objects with a single Id property before serialization,
            // so the JSON carries objects rather than bare numbers.
            dynamic param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = branchIds,
                TransformerIds = cboTransformer.SelectedItems.Select(x => new { x.Id }),
                FeederCode = cboFeeder.FeederComboboxSelectedCode(),
                BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { x.Id }),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { x.Id }),
                ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { x.Id }),
            };

            // The returned string also serves as the cache key compared against
            // ReportCaching.JsonParam.
            js = await btnView.RunAsync(() => BillingReportAPI.Instance.Serializer.Serialize(param));

            return js;
        }
        /// <summary>
        /// Get and Set catching
        /// </summary>
        /// <param name="template"></param>
        /// <param name="js"></param>
        /// <returns></returns>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            // Matching uses both the template and the exact JSON text, so any change in a filter
            // or the period causes a fresh fetch.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == (ReportTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }

            // The report rows come first and the currency list second. WriteCsvData finds the rows
            // by type, not by position.
            var dataSource = new List<IEnumerable>
            {
                BillingReportAPI.Instance.ReverseBillDetailReport(js)
                ,ShareAPI.Instance.Currencies
            };
            // FileCSV starts empty so that DownloadCsv knows it still has to write the CSV.
            Caching[template] = new ReportCaching()
            {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js,
            };
            return dataSource;
        }
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // Any "AllBranch" entry is dropped from the header before it is written into the CSV.
            var reportHeader = cache.ReportHeader.Where(x => x.Key != "AllBranch")
                                     .ToDictionary(k => k.Key,
                                                   v => v.Value);
            string reportTitle = cache.ReportTitle;
            string csv = "";

            // This picks the first data source that is a List of ReverseBillDetailReportModel. If
            // there is none, FileCSV stays empty.
            var data = cache.DataSource.OfType<List<ReverseBillDetailReportModel>>().FirstOrDefault();

            if (data == null)
            {
                return;
            }
            // Rows are ordered by branch code, then currency, reverse date and reference number.
            data = data.OrderBy(x => x.BranchCode)
                       .ThenBy(x => x.CurrencyId)
                       .ThenBy(x => x.ReverseDate)
                       .ThenBy(x => x.RefNo).ToList();
            // A left join on currency keeps rows whose CurrencyId has no match in the currency
            // list. Their currency code becomes an empty string below.
            var query = from d in data
                        join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                        from dccy in currencydata.DefaultIfEmpty()
                        select new
                        {
                            d = d,
                            dccy = dccy
                        };

            // The anonymous type's properties, in this order, are what WriteCsvToGZip receives.
            // The reverse date is formatted with the shared date format.
            var result = query.Select(x => new
            {
                x.d.BranchCode,
                dccy = x.dccy == null ? "" : x.dccy.Code,
                x.d.RefNo,
                x.d.InstallationCode,
                x.d.Consumer,
                x.d.InstallationTitle,
                x.d.Cabin,
                x.d.Feeder,
                x.d.BoxCode,
                x.d.CustomerTypeCode,
                x.d.Description,
                x.d.ReverseBy,
                ReverseDate = x.d.ReverseDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]),
                x.d.Tariff,
                x.d.MeterSerials,
                x.d.Consumption2,
                x.d.Consumption1,
                x.d.Amount
            });

            csv = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, result, reportTitle);
            // The result is stored on Caching[template], the entry that DownloadCsv reads after
            // this method returns.
            Caching[template].FileCSV = csv;
        }
    }
}
