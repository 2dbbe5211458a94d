/*
 * Builds installation reports for a Windows Forms page: a template combo, a period picker and an
 * advance-filter dialog of search combos supply the criteria, which GetReportHeader turns into
 * report header values and GetJsonParamAsync turns into a serialized request. GetDataSource sends
 * that request to the API method matching the template and stores the result in Caching, one entry
 * per template, keyed by the exact JSON, so repeated View or DownloadCsv calls with the same
 * criteria skip the fetch. View loads the cached data into a Crystal report file chosen from
 * ReportFileName, and DownloadCsv turns the same data into a gzipped CSV through WriteCsvData.
 * Every entry point runs inValid first and stops if any combo lacks a selection.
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

using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Customer
{
    public partial class InstallationCurrentReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Maps each advance-filter combo's Name to the combo; built once in InitAdvanceFilter and
        /// handed to the CustomAdvanceFilter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Advance-filter dialog, created in InitAdvanceFilter and reused by every Find call.
        /// </summary>
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Location code and street are refreshed from InstallationAddressFilterDialog.Instant each
        /// time a header or JSON parameter is built, so these initial values are overwritten before
        /// use.
        /// </summary>
        private string locationCode = "";
        private string street = "";
        private string locationText = string.Format(Resources.All_, " " + Resources.Province);
        /// <summary>
        /// Set by inValid when only an advance-filter combo lacks a selection; Find reads it after
        /// the dialog closes to decide whether to show the validation message.
        /// </summary>
        private bool _isAdvanceInvalid = false;

        /// <summary>
        /// Holds at most one cached entry per template, since GetDataSource replaces
        /// Caching[template] on each cache miss.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum,ReportCaching>();
        /// <summary>
        /// Crystal report file per template; InstallationConnect and InstallationConnectMeter share
        /// one file and differ only in the API call that fills it.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            { InstallationCurrentTemplate.InstallationCurrent, "InstallationCurrentReportUAT"},
            { InstallationCurrentTemplate.InstallationConnect, "UATInstallationActivateMeterReport"},
            { InstallationCurrentTemplate.InstallationConnectMeter, "UATInstallationActivateMeterReport"},
            { InstallationCurrentTemplate.InstallationCurrentSummary, "InstallationCurrentSummaryReport"},
        };

        /// <summary>
        /// Branch filter; InitAdvanceFilter preselects the current branch and its selection also
        /// narrows the transformer and billing-cycle lists.
        /// </summary>
        ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            DataSourceFn = (p) => Zentalia.Base.Logics.ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch

        };
        /// <summary>
        /// Billing-cycle filter; its SearchParamFn is replaced with a branch-restricted search in
        /// InitAdvanceFilter and on each branch change.
        /// </summary>
        ExSearchListCombo cboBillingCycle = new ExSearchListCombo
        {
            Name = "cboBillingCycle",
            DataSourceFn = (p) => Zentalia.Base.Logics.ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Resources.BillingCycle

        };
        ExSearchListCombo cboConnectionType = new ExSearchListCombo
        {
            Name = "cboConnectionType",
            DataSourceFn = (p) => Zentalia.Base.Logics.ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Resources.ConnectionType

        };
        ExSearchListCombo cboCustomerType = new ExSearchListCombo
        {
            Name = "cboCustomerType",
            DataSourceFn = (p) => Zentalia.Base.Logics.ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Resources.CustomerType

        };
        /// <summary>
        /// Transformer filter; branch-restricted like the billing cycle, and its selection drives
        /// the feeder search.
        /// </summary>
        ExSearchListCombo cboTransformer = new ExSearchListCombo
        {
            Name = "cboTransformer",
            DataSourceFn = (p) => Zentalia.Base.Logics.ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Resources.Transformer

        };
        /// <summary>
        /// Feeder items come from the search model itself rather than a ShareAPI search; the search
        /// model is rebuilt from the selected transformers.
        /// </summary>
        ExSearchListCombo cboFeeder = new ExSearchListCombo
        {
            Name = "cboFeeder",
            DataSourceFn = (p) => p.DistinctFeederDropDownItemModel(),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Resources.Feeder

        };
        /// <summary>
        /// Status items are built from the InstallationStatus enum; InitAdvanceFilter preselects
        /// InService.
        /// </summary>
        ExSearchListCombo cboInstallationStatus = new ExSearchListCombo
        {
            Name = "cboInstallationStatus",
            DataSourceFn = (p) => p.GetDropDownItemModelByEnum<InstallationStatus>(),
            SearchParamFn = () => new BasicSearchModel(),
            TextAll = Resources.InstallationStatus

        };


        /// <summary>
        /// Order matters: the designer controls must exist before the filters and template combo
        /// are filled, and InitAdvanceFilter builds the dialog that Find later shows.
        /// </summary>
        public InstallationCurrentReportPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();

            // Overrides the designer's true value for this page.
            viewer.IsNotDrillSubReport = false;
        }

        /// <summary>
        /// async void, so exceptions after the first await are not returned to the click handler
        /// that calls it.
        /// </summary>
        public async void View()
        {
            // Criteria are checked here and again inside GetReportHeader and GetJsonParamAsync, so
            // each of those can also be called on its own.
            if (inValid())
                return;
            var template = (InstallationCurrentTemplate)cboTemplate.SelectedValue;

            
            // The header is read from the controls before any await, so the report shows the
            // filter texts as they were when View started.
            var reportHeader = GetReportHeader(template);
            // An empty string comes back only when inValid fails, and then nothing is fetched or
            // shown.
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var report = await btnView.RunAsync(() =>
            {


                // Returns the cached data when the same template and JSON were fetched before;
                // otherwise calls the API and replaces Caching[template], which the following
                // lines then fill in.
                var data = GetDataSource(template, js);

                // Header, title and file name are stored on the cache entry so DownloadCsv can
                // reuse them without rebuilding them.
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);
                Caching[template].ReportFileName = ReportFileName[template];

                // Loads the Crystal report file named for the template with the data lists and
                // header values; the third argument is passed as null.
                var reportDs = ReportHelper.Instance
                   .Load(Caching[template].ReportFileName, data, null, reportHeader);

                // Replaces the report file's own title with the translated template name.
                reportDs.SummaryInfo.ReportTitle = Caching[template].ReportTitle;

                return reportDs;

            });

            viewer.IsNotDrillSubReport = false;
            viewer.View(report);

        }

        /// <summary>
        /// Returns true when a selection is missing; it also resets _isAdvanceInvalid so the flag
        /// reflects only the latest check.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;

            // The non-short-circuit | calls IsSelected on both controls even when the first one
            // already fails.
            if (!cboTemplate.IsSelected() | !dtpPeroid.IsSelected())
            {
                return true;
            }

            // Same | pattern across all seven advance-filter combos, so every IsSelected call runs
            // before the result is decided.
            if (!cboBranch.IsSelected() |
                !cboBillingCycle.IsSelected() |
                !cboTransformer.IsSelected() |
                !cboFeeder.IsSelected() |
                !cboConnectionType.IsSelected() |
                !cboCustomerType.IsSelected() |
                !cboInstallationStatus.IsSelected()
                )
            {
                // Marks that the failure came from the advance filters, which sit in the dialog
                // rather than on the toolbar.
                _isAdvanceInvalid = true;
                return true;
            }

            return false;
        }

        private void Bind()
        {


            // Fills the template combo from the InstallationCurrentTemplate enum, passing an empty
            // string and InstallationCurrentFixedCharge as arguments.
            cboTemplate.SetDataSource<InstallationCurrentTemplate>("", InstallationCurrentTemplate.InstallationCurrentFixedCharge);

            // Sets InstallationCurrent as the default selection.
            cboTemplate.SelectedValue = InstallationCurrentTemplate.InstallationCurrent;
            cboTemplate.DropDownWidth = 230;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// Sets defaults, makes the dependent searches follow the branch and transformer
        /// selections, and builds the dialog over all seven combos.
        /// </summary>
        private void InitAdvanceFilter()
        {

            cboBranch.SetValue(ShareAPI.Instance.Branch);
            cboInstallationStatus.SetEnumValue(InstallationStatus.InService);

            // Taken once from the default branch; the lambdas below keep this list until
            // cbo_SelectedChanged replaces them after a branch change.
            var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();

            cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchIds = branchIds };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch() { BranchIds = branchIds };
            // Unlike the branch lists, this lambda reads the transformer selection each time it
            // runs, so it always uses the current selection.
            cboFeeder.SearchParamFn = () => new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };

            // Only branch and transformer changes are watched, because they are the only combos
            // other searches depend on.
            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;

            // Keys are the combo Name values, which must be distinct for the dictionary to build.
            _advanceFilters = new Dictionary<string, Control>
            {
                {
                    cboBranch.Name,
                     cboBranch
                },
                {
                    cboTransformer.Name,
                    cboTransformer
                },
                {
                    cboFeeder.Name,
                    cboFeeder
                },
                {
                    cboBillingCycle.Name,
                    cboBillingCycle
                },
              {
                    cboConnectionType.Name,
                    cboConnectionType
                },
                {
                    cboCustomerType.Name,
                   cboCustomerType
                },
                {
                    cboInstallationStatus.Name,
                    cboInstallationStatus
                },
            };

            _advanceFilters.IniAdvanceFilter();
            // The dialog receives inValid so it can check the selections itself; that check sets
            // _isAdvanceInvalid for Find to read afterwards.
            dig = new CustomAdvanceFilter(_advanceFilters, inValid: inValid, isIniAdFilter: true);


        }
        /// <summary>
        /// Rebuilds the dependent search parameters when a parent filter changes and resets the
        /// dependent combos' TextAll.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            // Tells the sender apart by Name; with any other control as sender the as-cast gives
            // null and reading Name throws.
            if ((sender as ExSearchListCombo).Name == cboBranch.Name)
            {

                // A new list is built on each branch change, so the lambdas below use the latest
                // branch selection.
                var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchIds = branchIds };
                cboTransformer.TextAll = Resources.Transformer;
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch() { BranchIds = branchIds };
                cboBillingCycle.TextAll = Resources.BillingCycle;
            }
            else if ((sender as ExSearchListCombo).Name == cboTransformer.Name)
            {

                cboFeeder.SearchParamFn = () => new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
                cboFeeder.TextAll = Resources.Feeder;
            }


        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// The advance-search click is wired here rather than in the designer, which wires only the
        /// address, view and download buttons.
        /// </summary>
        private void initEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            Load += installationNewActivateReportPage_Load;
        }

        private void installationNewActivateReportPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the advance-filter dialog modally; the result does not matter, since the dialog
        /// edits the combos directly.
        /// </summary>
        public void Find()
        {
            btnAdvanceSearch.HideValidation();

            if (dig.ShowDialog() == DialogResult.OK)
            {

            }
            // The flag holds the result of the last inValid call, normally made by the dialog, so
            // a missing selection is reported on the button after it closes.
            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Resources.MsgPleaseSelectValue);
            }
        }

        /// <summary>
        /// Makes Reload fill the period picker only once, however often it is called.
        /// </summary>
        bool _isLoaded = false;
        public void Reload()
        {
            if (!_isLoaded)
            {


                _isLoaded = true;

                // Must be set first because the next lines read it to build the custom
                // month-to-date period.
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;

                var peroids = ExReportDatePicker.GetPeroids(DateTime.Now);
                var currentPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, DateTime.Now);
                // The standard periods for today come first, with the month-to-date period added
                // after them.
                dtpPeroid.Items.AddRange(peroids.Cast<object>().ToArray());
                dtpPeroid.Items.Add(currentPeroid);

                // Selects this month as the default, so a first View covers the current month.
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }



        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }
        /// <summary>
        /// Reuses the data fetched by View when the criteria are unchanged, and also reuses a CSV
        /// already written for those criteria.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid())
                return;

            var template = (InstallationCurrentTemplate)cboTemplate.SelectedValue;
            // JSON is built before the header here, the reverse of View; both read the controls
            // only.
            var js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = GetReportHeader(template);
            // The lookup matches both template and JSON; for example, a second download with the
            // same filters finds the entry left by View and, once FileCSV is set, skips both the
            // fetch and the CSV write.
            var cache = Caching.FirstOrDefault(x => (InstallationCurrentTemplate)x.Key == template && x.Value.JsonParam == js);
            var isSuccess = await btnDownLoadCsv.RunAsync(() =>
            {
                // On a hit the entry's stored ReportHeader and ReportTitle are used as they were
                // when it was filled.
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // The return value is ignored because GetDataSource stores the data in
                    // Caching[template], which WriteCsvData reads.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = ResourceHelper.Translate(template);
                    WriteCsvData(template, Caching[template]);
                }
                // Success means a CSV string was produced; WriteCsvData leaves FileCSV empty when
                // the data list has the wrong type or is missing.
                return (!string.IsNullOrEmpty(Caching[template].FileCSV));
            });
            if (isSuccess)
            {
                var value = Caching[template];
                // Hands the stored CSV to the export helper, with the report title as the name.
                Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv,
                    value.ReportTitle);
            }
        }

        /// <summary>
        /// Shows the shared address dialog; GetReportHeader and GetJsonParamAsync read its
        /// LocationText, LocationCode and Street afterwards.
        /// </summary>
        private void btnAddress_Click(object sender, EventArgs e)
        {
            InstallationAddressFilterDialog.Instant.ShowDialog();
        }

        /// <summary>
        /// Returns an empty dictionary when the criteria fail inValid; otherwise the keys depend on
        /// the template.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            Dictionary<string, object> reportHeader = new Dictionary<string, object>();
            if (inValid())
            {
                return reportHeader;
            }
            var branch = cboBranch.Text;
            var billingCycle = cboBillingCycle.Text;
            var connectionType = cboConnectionType.Text;
            var customerType = cboCustomerType.Text;
            var transformer = cboTransformer.Text;
            var feeder = cboFeeder.Text;
            var status = cboInstallationStatus.Text;

            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;

            // True when the "all" entry, which has Id 0, is among the selected branches; only the
            // summary header includes it.
            var allBranch = cboBranch.SelectedItems.Any(x => (int)x.Id == 0);

            // Copies the address dialog's values into fields as a side effect, so they stay
            // current for later calls.
            locationText = InstallationAddressFilterDialog.Instant.LocationText;
            locationCode = InstallationAddressFilterDialog.Instant.LocationCode;
            street = InstallationAddressFilterDialog.Instant.Street;

            // The four template branches differ only in their keys: InstallationConnect and
            // InstallationConnectMeter leave out Status, and only the summary adds AllBranch.
            if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationCurrent)
            {
                reportHeader = new Dictionary<string, object>
            {
                { "D1", fromDate },
                { "D2", toDate },
                { "Branch", branch },
                { "BillingCycle", billingCycle },
                { "ConnectionType", connectionType },
                { "CustomerType", customerType },
                { "Transformer", transformer },
                { "Feeder", feeder },
                { "Status", status },

                { "Location", locationText },
                { "Street", street },
            };
            }

            if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationConnect)
            {

                reportHeader = new Dictionary<string, object>
            {
                { "D1", fromDate },
                { "D2", toDate },
                { "Branch", branch },
                { "BillingCycle", billingCycle },
                { "ConnectionType", connectionType },
                { "CustomerType", customerType },
                { "Transformer", transformer },
                { "Feeder", feeder },

                { "Location", locationText },
                { "Street", street },
            };
            }

            if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationConnectMeter)
            {

                reportHeader = new Dictionary<string, object>
            {
                { "D1", fromDate },
                { "D2", toDate },
                { "Branch", branch },
                { "BillingCycle", billingCycle },
                { "ConnectionType", connectionType },
                { "CustomerType", customerType },
                { "Transformer", transformer },
                { "Feeder", feeder },
                { "Location", locationText },
                { "Street", street },
            };
            }

            // Any template other than these four gets an empty dictionary.
            if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationCurrentSummary)
            {

                reportHeader = new Dictionary<string, object>
            {
                { "D1", fromDate },
                { "D2", toDate },
                { "Branch", branch },
                { "BillingCycle", billingCycle },
                { "ConnectionType", connectionType },
                { "CustomerType", customerType },
                { "Transformer", transformer },
                { "Feeder", feeder },
                { "Status", status },

                { "AllBranch", allBranch },
                { "Location", locationText },
                { "Street", street },
            };
            }
            return reportHeader;
        }
        /// <summary>
        /// Serializes the current criteria for the report API; returns an empty string when inValid
        /// fails, and callers treat that as "stop".
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (inValid())
            {
                return js;
            }





            // If the "all" branch (Id 0) is selected, the ids are replaced by every branch
            // authorized for the selected company, fetched through btnView.RunAsync; otherwise the
            // selected ids are sent as they are.
            object branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0)

                ? await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id }))
                : cboBranch.SelectedItems.Select(x => new { Id = x.Id });


            locationCode = InstallationAddressFilterDialog.Instant.LocationCode;
            street = InstallationAddressFilterDialog.Instant.Street;
            var param = new
            {
                BranchIds = branchIds,
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,

                ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }),
                TransformerIds = cboTransformer.SelectedItems.Select(x => new { Id = x.Id }),
                BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { Id = x.Id }),
                FeederIds = cboFeeder.SelectedItems.Select(x => new { Id = (int)x.Id == 0 ? "" : x.Name }),
                StatusIds = cboInstallationStatus.SelectedItems.Select(x => new { Id = x.Id }),
                LocationIds = locationCode,
                Street = street,

            };
            // The serialized string doubles as the cache key, so any change to this object's shape
            // or values changes which cache entry matches.
            js = await btnView.RunAsync(() => CustomerCoreReportAPI.Instance.Serializer.Serialize(param));
            return js;

        }
        /// <summary>
        /// Returns a list holding one result set from the API method that matches the template.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            // Match requires the same template and identical JSON; the casts compare the enum
            // values.
            var cached = Caching.FirstOrDefault(x => (InstallationCurrentTemplate)x.Key == (InstallationCurrentTemplate)template && x.Value.JsonParam == js);
            if (cached.Value != null)
            {
                return cached.Value.DataSource;
            }

            var data = new List<IEnumerable>();
            if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationCurrent)
            {
                // Each template has its own API call; InstallationConnect calls InstallationNew
                // even though its report file is shared with InstallationConnectMeter.
                data.Add(CustomerCoreReportAPI.Instance.InstallationCurrent(js));
            }
            else if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationConnect)
            {
                data.Add(CustomerCoreReportAPI.Instance.InstallationNew(js));
            }
            else if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationConnectMeter)
            {
                data.Add(CustomerCoreReportAPI.Instance.InstallationConnectMeter(js));
            }
            else if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationCurrentSummary)
            {
                data.Add(CustomerCoreReportAPI.Instance.InstallationSummary(js));
            }
            

            // Replaces any previous entry for this template, so header, title, file name and CSV
            // from earlier criteria are dropped and FileCSV starts empty.
            Caching[template] = new ReportCaching {
                DataSource = data,
                FileCSV = "",
                JsonParam = js,

                };
            return data;
        }

        /// <summary>
        /// Flattens the cached data into fixed CSV columns per template and stores the gzipped
        /// result on Caching[template].FileCSV.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {

            // AllBranch is a flag for the Crystal summary report, not a filter value, so it is
            // left out of the CSV header lines.
            var headers = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);

            string filename = cache.ReportTitle;
            string csv = "";
            if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationCurrent)
            {
                // The data must be a List of the template's model type; otherwise the method
                // returns early and FileCSV stays empty.
                var data = cache.DataSource.OfType<List<InstallationCurrentReportModel>>().FirstOrDefault();
                if (data == null)
                    return;

                // Rows are sorted before export, by branch and then transformer; the two connect
                // templates also sort by consumer code.
                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer).ToList();

                // The anonymous type's property names become the CSV columns, so renaming them
                // changes the file layout.
                var collection = data.Select(d => new
            {
                BranchCode = d.BranchCode,
                InstallationId = d.InstallationCode,
                CustomerName = d.Consumer,
                CustomerTypeCode = d.CustomerTypeCode,
                InstallationType = d.InstallationType,
                Transformer = d.Transformer,
                PoleNumber = d.BoxCode,
                Tariff = d.Tariff,
                Status = d.StatusString,
            });
                csv = Helpers.CsvHelper.WriteCsvToGZip(headers, collection, filename);

            }
            if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationConnect)
            {
                var data = cache.DataSource.OfType<List<InstallationActivateMeterReportModel>>().FirstOrDefault();
                if (data == null)
                    return;
                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer).ThenBy(x => x.ConsumerCode).ToList();
                var collection = data.Select(d => new
            {
                BranchCode = d.BranchCode,
                ConsumerCode = d.ConsumerCode,
                CustomerName = d.Consumer,
                TransformerName = d.Transformer,
                CustomerTypeCode = d.CustomerTypeCode,
                ElectricityDate = d.RequestDateString,
                LastBondDate = d.LastBondDateString,
                LastPaidDate = d.LastPaidDateString,
                Bond = d.Bond,
                UnpaidBond = d.UnpaidBond,
                UseElectricityDate = d.StartUseDateString,
                MeterNumber = d.MeterCode,
                TariffCode = d.TariffCode
            });
                csv = Helpers.CsvHelper.WriteCsvToGZip(headers, collection, filename);
            }
            if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationConnectMeter)
            {
                // Uses the same model, sort order and columns as InstallationConnect, since both
                // fetch InstallationActivateMeterReportModel rows.
                var data = cache.DataSource.OfType<List<InstallationActivateMeterReportModel>>().FirstOrDefault();
                if (data == null)
                    return;
                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer).ThenBy(x => x.ConsumerCode).ToList();
                var collection = data.Select(d => new
            {
                BranchCode = d.BranchCode,
                ConsumerCode = d.ConsumerCode,
                CustomerName = d.Consumer,
                TransformerName = d.Transformer,
                CustomerTypeCode = d.CustomerTypeCode,
                ElectricityDate = d.RequestDateString,
                LastBondDate = d.LastBondDateString,
                LastPaidDate = d.LastPaidDateString,
                Bond = d.Bond,
                UnpaidBond = d.UnpaidBond,
                UseElectricityDate = d.StartUseDateString,
                MeterNumber = d.MeterCode,
                TariffCode = d.TariffCode
            });
                csv = Helpers.CsvHelper.WriteCsvToGZip(headers, collection, filename);
            }

            if ((InstallationCurrentTemplate)template == InstallationCurrentTemplate.InstallationCurrentSummary)
            {
                var data = cache.DataSource.OfType<List<InstallationCurrentSummaryReportModel>>().FirstOrDefault();
                if (data == null)
                    return;
                // Summary rows are sorted by branch, then customer type, with the count column
                // CNT.
                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CustomerTypeCode).ToList();
                var collection = data.Select(d => new
                {
                    BranchCode = d.BranchCode,

                    CustomerTypeCode = d.CustomerTypeCode,
                    CustomerType = d.CustomerType,
                    CNT = d.CNT,
                });
                csv = Helpers.CsvHelper.WriteCsvToGZip(headers, collection, filename);
            }

            // Reached only when no early return fired; a template outside the four leaves csv
            // empty here.
            Caching[template].FileCSV = csv;
        }


        /// <summary>
        /// Handles F4 at the form level so the address dialog opens no matter which control has
        /// focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F4)
            {
                btnAddress_Click(btnAddress, EventArgs.Empty);
                // Returning true marks the key as handled, so it is not passed on to the base
                // class.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
