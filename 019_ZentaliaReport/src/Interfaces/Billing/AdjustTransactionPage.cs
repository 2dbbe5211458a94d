/*
 * Builds an adjust-transaction report from a period chosen on the date picker and from branch,
 * transformer, feeder, billing-cycle, connection-type, customer-type and account-item filters
 * chosen in an advance-filter dialog. View and DownloadCsv both check the selections with inValid,
 * serialize them into a JSON parameter, and use that string as the cache key in Caching, so
 * repeating the same selections reuses the fetched data and any CSV already written. The period
 * picker gets its items only in Reload, so Reload has to run before a period can be chosen. Branch
 * and transformer changes rebuild the search parameters of the combos that depend on them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.Enums;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
namespace Zentalia.Report.Interfaces.Billing
{
    public partial class AdjustTransactionPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Filter combos keyed by their Name; these are handed to the advance-filter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Dialog built once in InitAdvanceFilter; Find reopens this same instance each time.
        /// </summary>
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Set only when the period is chosen but an advance-filter combo is not; Find reads it to
        /// put the validation message on the advance-search button.
        /// </summary>
        private bool _isAdvanceInvalid = false;


        #region Controls

        #region AdvanceSearch Controls

        /// <summary>
        /// Each combo fetches its items through DataSourceFn, using the search object that
        /// SearchParamFn returns.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = nameof(cboBranch),
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch
        };

        private ExSearchListCombo cboBillingCycle = new ExSearchListCombo
        {
            Name = nameof(cboBillingCycle),
            DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Resources.BillingCycle
        };

        private ExSearchListCombo cboConnectionType = new ExSearchListCombo
        {
            Name = nameof(cboConnectionType),
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Resources.ConnectionType
        };

        private ExSearchListCombo cboCustomerType = new ExSearchListCombo
        {
            Name = nameof(cboCustomerType),
            DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Resources.CustomerType
        };
        private ExSearchListCombo cboTransformer = new ExSearchListCombo
        {
            Name = nameof(cboTransformer),
            DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Resources.Transformer
        };

        /// <summary>
        /// Feeder items come from a distinct-feeder helper, and the report receives feeder names,
        /// not ids (see GetJsonParamAsync).
        /// </summary>
        private ExSearchListCombo cboFeeder = new ExSearchListCombo
        {
            Name = nameof(cboFeeder),
            DataSourceFn = p => p.DistinctFeederDropDownItemModel(),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Resources.Feeder
        };

        private ExSearchListCombo cboAccountItem = new ExSearchListCombo
        {
            Name = nameof(cboAccountItem),
            DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new AccountItemSearch(),
            TextAll = Resources.AccountItem
        };

        #endregion

        #endregion

        #region Cache

        /// <summary>
        /// Holds one entry per template, because the key is the template. GetDataSource replaces
        /// the entry whenever the JSON parameter changes, so only the most recent selection is
        /// cached.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Keeps Reload from filling the period picker more than once.
        /// </summary>
        private bool _isLoaded = false;
        /// <summary>
        /// Report file loaded by ReportHelper for each template.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {ReportTemplate.General , "AdjustTransactionReport" }
        };
        #endregion

        /// <summary>
        /// Bind and InitAdvanceFilter attach handlers to controls, so they run after
        /// InitializeComponent has created those controls.
        /// </summary>
        public AdjustTransactionPage()
        {
            InitializeComponent();
            Bind();
            InitAdvanceFilter();
        }

        /// <summary>
        /// async void: the validity check and header run synchronously before the first await, so
        /// _isAdvanceInvalid is already updated when control returns to Find.
        /// </summary>
        public async void View()
        {
            if (inValid()) return;
            const ReportTemplate template = ReportTemplate.General;
            Dictionary<string, object> reportHeader = GetReportHeader(template);
            // An empty string means validation failed, so nothing is fetched or shown.
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            // Runs on btnView's RunAsync. GetDataSource either returns the cached data for an
            // identical JSON parameter or fetches it and stores a new Caching entry, so
            // Caching[template] exists by the time the next lines run.
            ReportDocument report = await btnView.RunAsync(() =>
            {
                List<IEnumerable> ds = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Resources.AdjustTransactionReport;
                Caching[template].ReportFileName = ReportFileName[template];
                var r = ReportHelper.Instance.Load(Caching[template].ReportFileName, ds, null, reportHeader);
                r.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return r;
            });
            // The viewer is given the loaded report after the work in RunAsync finishes.
            viewer.View(report);
        }

        /// <summary>
        /// Returns true when the report must not run. The flag is cleared first so an earlier
        /// failure does not persist.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;

            // A missing period returns before the flag is set, so Find shows no advance-search
            // message in that case.
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }

            // The non-short-circuit | makes sure every IsSelected call runs, even after one has
            // already failed.
            if (!Validator.IsSelected(cboBranch, TabAlignment.Right) |
                !Validator.IsSelected(cboBillingCycle, TabAlignment.Right) |
                !Validator.IsSelected(cboTransformer, TabAlignment.Right) |
                !Validator.IsSelected(cboFeeder, TabAlignment.Right) |
                !Validator.IsSelected(cboConnectionType, TabAlignment.Right) |
                !Validator.IsSelected(cboCustomerType, TabAlignment.Right) |
                !Validator.IsSelected(cboAccountItem, TabAlignment.Right)
                )
            {
                _isAdvanceInvalid = true;
                return true;
            }

            return false;
        }


        private void InitAdvanceFilter()
        {
            // Starts with the current branch selected and takes a snapshot of its ids for the
            // dependent combos.
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
            // These lambdas capture the branchIds list as it is now. A later branch change must
            // rebuild them, which cbo_SelectedChanged does.
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };
            // Unlike the branch lambdas, this reads cboTransformer.SelectedItems each time it is
            // called, so feeders follow the transformers selected at search time.
            cboFeeder.SearchParamFn = () => new FeederSearch { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;
            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name,cboBranch},
                {cboTransformer.Name , cboTransformer },
                {cboFeeder.Name ,cboFeeder},
                { cboBillingCycle.Name,cboBillingCycle},
                {cboConnectionType.Name , cboConnectionType },
                { cboCustomerType.Name,cboCustomerType},
                {cboAccountItem.Name ,cboAccountItem}
            };

            ControlExt.IniAdvanceFilter(_advanceFilters);
            // inValid is passed as a delegate, so the dialog runs the same checks as View.
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, true);
        }

        /// <summary>
        /// Only branch and transformer changes are handled here. The other combos do not feed any
        /// search parameter.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((ExSearchListCombo)sender).Name == nameof(cboBranch))
            {
                // Takes a fresh snapshot of branch ids, so transformer and billing-cycle searches
                // are limited to the new branches.
                var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };
            }
            else if (((ExSearchListCombo)sender).Name == nameof(cboTransformer))
            {
                cboFeeder.SearchParamFn = () => new FeederSearch { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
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

        /// <summary>
        /// Clears any earlier message on the advance-search button, shows the filter dialog, and
        /// runs View only if the dialog returns OK.
        /// </summary>
        public void Find()
        {
            Zentalia.Component.Helpers.Validator.HideValidation(btnAdvanceSearch);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                View();
            }
            // Reads the flag from the most recent inValid call, whether that came from the dialog
            // or from View, and marks the advance-search button if a filter combo was left
            // unselected.
            if (_isAdvanceInvalid)
            {
                Zentalia.Component.Helpers.Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void AdjustTransactionPage_Load(object sender, EventArgs e)
        {

        }

        #region Interface
        /// <summary>
        /// Fills the period picker the first time it is called. Later calls do nothing.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // The last date the report was run limits the periods offered and becomes the
                // picker's maximum date.
                DateTime maxDate = await viewer.RunAsync(() => BillingReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.AdjustTransaction));
                dtpPeroid.CustomDateRang = CustomDateRang.None;
                List<DateTimePeroid> peroids = ExReportDatePicker.GetPeroids(maxDate);
                // The custom period is built after CustomDateRang is reset to None and is added
                // after the standard periods.
                DateTimePeroid customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);
                this.dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
        }

        /// <summary>
        /// Writes a CSV only when the cache has none for the current JSON parameter, then exports
        /// the gzipped file kept in Caching.
        /// </summary>
        public async void DownloadCsv() //for CSV
        {
            if (inValid()) return;
            const ReportTemplate template = ReportTemplate.General;
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // When nothing matches, FirstOrDefault returns a default KeyValuePair whose Value is
            // null. That null selects the fetch branch below.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == template && x.Value.JsonParam == js);
            bool r = await btnDownLoadCsv.RunAsync(() =>
            {
                // On a cache hit, the header and title stored by the earlier View or download are
                // reused. The header computed above is not used.
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // Creates a new Caching[template] entry with an empty FileCSV. Header and
                    // title are then filled in because WriteCsvData reads them from the entry.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = Resources.AdjustTransactionReport;
                    WriteCsvData(template, Caching[template]);
                }
                // False when WriteCsvData found no report rows and left FileCSV empty, so nothing
                // is exported.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (r)
            {
                var value = Caching[template];
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Returns an empty dictionary when the selections are invalid. Otherwise it gives the
        /// period bounds D1/D2 and each combo's displayed text, which go to the report and to the
        /// CSV header.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            Dictionary<string, object> header = new Dictionary<string, object>();
            if (inValid())
            {
                return header;
            }
            var branch = cboBranch.Text;
            var transformer = cboTransformer.Text;
            var feeder = cboFeeder.Text;
            var billingCycle = cboBillingCycle.Text;
            var conType = cboConnectionType.Text;
            var customerType = cboCustomerType.Text;
            var accountItem = cboAccountItem.Text;
            header = new Dictionary<string, object>
            {
                {"D1" , dtpPeroid.SelectedPeroid.FromDate},
                {"D2" , dtpPeroid.SelectedPeroid.ToDate},
                {"Branch",branch},
                {"Transformer" , transformer },
                {"Feeder" , feeder },
                {"BillingCycle" , billingCycle },
                {"ConnectionType" , conType },
                {"CustomerType" , customerType },
                {"accountItem" , accountItem }
            };
            return header;
        }

        /// <summary>
        /// Returns an empty string on invalid selections, and callers treat that as stop. The
        /// resulting JSON is both the API parameter and the cache key.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (inValid())
            {
                return js;
            }
            // If any selected branch has Id 0, the branch list becomes every authorized branch of
            // the selected company. Example: selection {0} is sent as ids of all authorized
            // branches, while {3,5} is sent as [{Id:3},{Id:5}].
            object branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0) ? 
                await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id })) : cboBranch.SelectedItems.Select(x => new { Id = x.Id });
            var param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }),
                TransformerIds = cboTransformer.SelectedItems.Select(x => new { Id = x.Id }),
                BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { Id = x.Id }),
                FeederNames = cboFeeder.SelectedItems.Select(x => new { Name = (int)x.Id == 0 ? "" : x.Name }),
                AccountItemIds = cboAccountItem.SelectedItems.Select(x => new { Id = x.Id }),
                branchIds = branchIds,

            };
            js = await btnView.RunAsync(() => CustomerCoreReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// Cache lookup uses an exact match on the template and the JSON string. A different
        /// parameter replaces the template's single entry with new data and an empty FileCSV.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var pre = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == (ReportTemplate)template && x.Value.JsonParam == js);
            if (pre.Value != null)
            {
                return pre.Value.DataSource;
            }
            var ds = new List<IEnumerable>();

            // Data source order matters: report rows come first, then the currency list.
            ds.Add(BillingCoreReportAPI.Instance.AdjustTransactionDynamicReport(js));
            ds.Add(ShareAPI.Instance.Currencies);
            Caching[template] = new ReportCaching
            {
                DataSource = ds,
                FileCSV = "",
                JsonParam = js
            };
            return ds;
        }

        /// <summary>
        /// Builds the CSV from the first data source that is a List of AdjustTransactionReportModel
        /// and stores the gzipped file in Caching[template].FileCSV.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            Dictionary<string, object> cHeaders = cache.ReportHeader;
            string cTitle = cache.ReportTitle;
            string gZipFile = "";
            var objData = cache.DataSource.OfType<List<AdjustTransactionReportModel>>().FirstOrDefault();
            // With no report rows, FileCSV stays empty, which DownloadCsv reads as nothing to
            // export.
            if (objData == null)
            {
                return;
            }
            // Rows are sorted by branch code, then currency, adjust date and reference number.
            objData = objData
                .OrderBy(x => x.BranchCode)
                .ThenBy(x => x.CurrencyId)
                .ThenBy(x => x.AdjustDate)
                .ThenBy(x => x.RefNo)
                .ToList();

            // Left join on currency id: a row whose CurrencyId matches no currency keeps its place
            // with an empty Ccy instead of being dropped.
            var ObjToPrint = from d in objData
                             join ccy in ShareAPI.Instance.Currencies
                             on d.CurrencyId equals ccy.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new
                             {
                                 // The members of this projection are the CSV columns, and
                                 // AdjustDate is turned into text with the full-date format before
                                 // writing.
                                 d.BranchCode,
                                 Ccy = dccy == null ? "" : dccy.Code,
                                 d.RefNo,
                                 d.InstallationCode,
                                 d.Consumer,
                                 d.InstallationTitle,
                                 d.Transformer,
                                 d.Feeder,
                                 d.BoxCode,
                                 d.CustomerTypeCode,
                                 d.AccountItemCode,
                                 AdjustDate = d.AdjustDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateWithoutName]),
                                 d.Description,
                                 d.AdjustBy,
                                 d.Balance,
                                 d.Amount
                             };

            gZipFile = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(cHeaders, ObjToPrint, cTitle);
            Caching[template].FileCSV = gZipFile;
        }
        #endregion
    }
}
