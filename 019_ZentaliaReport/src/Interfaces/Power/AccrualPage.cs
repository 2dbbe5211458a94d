/*
 * Runs the accrual report page: the user picks a template, branches and a target date, can narrow
 * the two detail templates through an advance filter dialog, and then either renders a Crystal
 * report in the embedded viewer or writes a CSV file. View and DownloadCsv follow the same path:
 * InValid checks the selections, GetJsonParamAsync serializes the filters, GetDataSource calls the
 * report API and stores the rows in Caching under the template, and the caller then writes header
 * and title into that same cache entry. Caching[template] exists only after GetDataSource has run,
 * so every cache write must come after that call. The branch and transformer combos rewrite the
 * search parameters of the transformer and feeder combos, so each list is narrowed by the choice
 * above it.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Component.Helpers;
using Zentalia.Base;
using Zentalia.Base.Helpers;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Domain;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Power
{
    public partial class AccrualPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Advance filter controls keyed by control name; the same map goes to IniAdvanceFilter and
        /// to the CustomAdvanceFilter dialog, so both work on these combo instances.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Set by InValid only when a detail template is missing an advance filter; Find reads it
        /// after the dialog closes to mark the advance search button.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        /// <summary>
        /// One entry per template, replaced on each GetDataSource call; it holds the fetched rows,
        /// the JSON parameters, header, title, report file and CSV path for the last run of that
        /// template.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Report file names passed to ReportHelper.Load by View; every template needs an entry
        /// here, or the lookup in View throws.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            { AccrualTemplate.Summary, "AccrualSummaryReport" },
            { AccrualTemplate.SummaryByTariff, "AccrualByTariffReport" },
            { AccrualTemplate.SummaryByConnectionType, "AccrualByConnectionTypeReport" },
            { AccrualTemplate.SummaryByCustomerType, "AccrualByCustomerTypeReport" },
            { AccrualTemplate.SummaryByTransformer, "AccrualByTransformerReport" },
            { AccrualTemplate.Detail, "AccrualDetailReport" },
            { AccrualTemplate.DetailByInstallation, "AccrualDetailByInstallationReport" },
        };

        /// <summary>
        /// Advance filter dialog built in InitAdvanceFilter; Find shows it.
        /// </summary>
        private CustomAdvanceFilter dig;
        /// <summary>
        /// The advance filter combos are created in code rather than in the designer, and only the
        /// dialog hosts them; their search parameters start unrestricted until cbo_SelectedChanged
        /// replaces them.
        /// </summary>
        private ExSearchListCombo cboConnectionType = new ExSearchListCombo
        {
            Name = "cboConnectionType",
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Resources.ConnectionType
        };

        private ExSearchListCombo cboCustomerType = new ExSearchListCombo
        {
            Name = "cboCustomerType",
            DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Resources.CustomerType
        };

        private ExSearchListCombo cboTransformer = new ExSearchListCombo
        {
            Name = "cboTransformer",
            DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Resources.Transformer
        };

        /// <summary>
        /// Unlike the other combos, feeder items come from an extension on the search parameter
        /// instead of a ShareAPI search, and cbo_SelectedChanged later limits that parameter to the
        /// chosen transformers.
        /// </summary>
        private ExSearchListCombo cboFeeder = new ExSearchListCombo
        {
            Name = "cboFeeder",
            DataSourceFn = p => p.DistinctFeederDropDownItemModel(),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Resources.Feeder
        };

        private ExSearchListCombo cboAccountItem = new ExSearchListCombo
        {
            Name = "cboAccountItem",
            DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new AccountItemSearch(),
            TextAll = Resources.AccountItem
        };

        public AccrualPage()
        {
            // Controls must exist before InitAdvanceFilter hooks cboBranch and before Bind fills
            // the combos.
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            // Template change is subscribed last, so Bind's selection of Summary does not run the
            // handler; Bind hides the advance search button itself for that reason.
            iniEvent();
        }

        private void iniEvent()
        {
            cboTemplate.SelectedIndexChanged += cboTemplate_SelectedIndexChanged;
        }

        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and SelectedValue cannot then be cast
            // to the enum.
            if (cboTemplate.SelectedIndex == -1)
            {
                return;
            }

            var template = (AccrualTemplate)cboTemplate.SelectedValue;
            // Only the two detail templates use the advance filters, matching the extra checks in
            // InValid and the extra fields in GetJsonParamAsync.
            if (template == AccrualTemplate.Detail || template == AccrualTemplate.DetailByInstallation)
            {
                btnAdvanceSearch.Visible = true;
            }
            else
            {
                btnAdvanceSearch.Visible = false;
            }
        }

        private void Bind()
        {
            // Summary is the starting template and has no advance filters, so the button starts
            // hidden.
            btnAdvanceSearch.Visible = false;
            cboTemplate.SetDataSource<AccrualTemplate>("");
            cboTemplate.SelectedValue = AccrualTemplate.Summary;
            // Branch lookups run through the search API when the combo asks for data; TextAll
            // gives the label used for the whole-selection entry.
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            // The picker shows the shared application date format rather than the designer's short
            // format.
            dtpTransDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.Date];
            dtpTransDate.Format = DateTimePickerFormat.Custom;
        }

        private void InitAdvanceFilter()
        {
            // Both handlers go to one method that tells branch from transformer by the sender's
            // Name.
            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;
            _advanceFilters = new Dictionary<string, Control>
                {
                    { cboTransformer.Name, cboTransformer },
                    { cboFeeder.Name, cboFeeder },
                    { cboConnectionType.Name, cboConnectionType},
                    { cboCustomerType.Name, cboCustomerType},
                    { cboAccountItem.Name, cboAccountItem},
                };
            // Prepares the filter controls through an extension before the dialog is built around
            // them.
            _advanceFilters.IniAdvanceFilter();

            // InValid is passed to the dialog as a delegate, so the dialog can check the same
            // rules as View.
            dig = new CustomAdvanceFilter(_advanceFilters, InValid, true);

        }

        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((ExSearchListCombo)sender).Name == "cboBranch")
            {
                // Branch Ids are read once here and held by the closure below, so the transformer
                // search keeps this selection until the branch changes again.
                var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                // Replacing the search parameter limits transformer items to the chosen branches;
                // for example branches 3 and 7 give a TransformerSearch with BranchIds [3, 7].
                cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
                cboTransformer.TextAll = Resources.Transformer;
            }
            else if (((ExSearchListCombo)sender).Name == "cboTransformer")
            {
                // Here the selected transformers are read each time the feeder combo calls
                // SearchParamFn, not at the moment of the change.
                cboFeeder.SearchParamFn = () => new FeederSearch { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
                cboFeeder.TextAll = Resources.Feeder;
            }
        }

        public async void DownloadCsv()
        {
            // InValid marks the combos that fail, so returning here leaves those marks on screen.
            if (InValid())
                return;
            // Falls back to SummaryByTariff if SelectedValue is null, though InValid has already
            // required a template.
            var template = (AccrualTemplate)(cboTemplate.SelectedValue ?? AccrualTemplate.SummaryByTariff);
            // Summary has no CSV layout in WriteCsvDataTmp, so the user gets a message instead.
            if (template == AccrualTemplate.Summary)
            {
                MsgBox.ShowInformation(string.Format(Resources.Report_NoCsvForm, template.Translate()));
                return;
            }
            var js = await GetJsonParamAsync(template);
            // An empty JSON string stops the download before any API call.
            if (string.IsNullOrEmpty(js)) return;

            var header = GetReportHeader(template);

            var cache = Caching.FirstOrDefault(x => (AccrualTemplate)x.Key == template && x.Value.JsonParam == js);
            // GetDataSource must run first inside this delegate, since it creates the
            // Caching[template] entry the next two lines write into.
            var fileCsv = await btnDownLoadCsv.RunAsync(() =>
            {
                GetDataSource(template, js);
                Caching[template].ReportHeader = header;
                Caching[template].ReportTitle = template.Translate();
                return WriteCsvDataTmp(template, Caching[template]);
            });
            // WriteCsvDataTmp returns null when the cached data has no list of the expected model
            // type, and then no download starts.
            if (fileCsv != null)
            {
                fileCsv.DownloadCsvAsync(btnDownLoadCsv, Caching[template].ReportTitle);
            }
            // The first collection queues finalizers, waiting runs them, and the second collection
            // frees what those finalizers released, to reclaim memory from the large report data.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        public void Find()
        {
            // Clears the mark left by an earlier failed run before the dialog opens.
            Validator.HideValidation(btnAdvanceSearch);
            // On OK the report is rendered at once with the filters chosen in the dialog.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                View();
            }
            // View ran InValid, so this flag now shows whether a detail template still lacks an
            // advance filter.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }

        public void Reload()
        {

        }

        public bool InValid()
        {
            // Reset first so a stale true from an earlier check is not reported again.
            _isAdvanceInvalid = false;
            // The non-short-circuit | evaluates every IsSelected call, so each empty combo gets
            // its own validation mark instead of only the first one.
            if (!Validator.IsSelected(cboTemplate, TabAlignment.Right)
                | !Validator.IsSelected(cboBranch, TabAlignment.Right)
                )
            {
                return true;
            }

            var template = (AccrualTemplate)cboTemplate.SelectedValue;
            if (template == AccrualTemplate.Detail || template == AccrualTemplate.DetailByInstallation)
            {
                // Account item is not required here, though the Detail template does send it when
                // chosen.
                if (!Validator.IsSelected(cboTransformer, TabAlignment.Right)
                    | !Validator.IsSelected(cboFeeder, TabAlignment.Right)
                    | !Validator.IsSelected(cboConnectionType, TabAlignment.Right)
                    | !Validator.IsSelected(cboCustomerType, TabAlignment.Right)
                    )
                {
                    // Tells Find to mark the advance search button, because these combos sit
                    // inside the dialog and their own marks are not visible on the page.
                    _isAdvanceInvalid = true;
                    return true;
                }
            }
            return false;
        }

        public async void View()
        {
            if (InValid())
                return;

            var template = (AccrualTemplate)(cboTemplate.SelectedValue ?? AccrualTemplate.SummaryByTariff);
            // The header is read from the controls before the awaits below, so it matches the
            // filters that are serialized.
            var reportHeader = GetReportHeader(template);

            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            // GetDataSource must run first in this delegate, since it creates the cache entry that
            // the following lines fill.
            var report = await btnView.RunAsync(() =>
            {
                var dataSource = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = template.Translate();
                Caching[template].ReportFileName = ReportFileName[template];

                // ReportHelper loads the report file named for the template and binds the data
                // list and header values to it.
                var rp = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                rp.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                // This list is the same object stored in Caching[template].DataSource, so clearing
                // it also empties the cache; CSV export fetches its data again instead of reusing
                // it.
                dataSource.Clear();
                dataSource = null;
                return rp;
            });

            // The designer sets this to true; the viewer property is switched to false before each
            // report is shown.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // The run dialog is a shared instance; on OK its chosen branch and date drive the
            // page.
            if (AccrualRunDialog.Instant.ShowDialog() == DialogResult.OK)
            {
                // A run always shows the Summary template for the chosen branch and date.
                cboTemplate.SelectedValue = AccrualTemplate.Summary;
                cboBranch.SetValue(AccrualRunDialog.Instant.SelectedBranch);
                dtpTransDate.Value = AccrualRunDialog.Instant.TransDate;
                View();
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        public TempFile WriteCsvDataTmp(Enum template, ReportCaching cache)
        {
            // AllBranch is a boolean flag for the report, so it is dropped from the CSV header
            // rows.
            var reportHeader = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var reportTitle = cache.ReportTitle;

            TempFile fileCsv = null;
            // Each template has its own model type and column layout; a Summary template matches
            // no branch, leaves fileCsv null and has no CSV path to store.
            if ((AccrualTemplate)template == AccrualTemplate.SummaryByTariff)
            {
                // OfType picks the report rows by type and skips the Currencies list stored beside
                // them in the same data source.
                var dataMasterModel = cache.DataSource.OfType<List<MTDStatisticByTariffReportModel>>().FirstOrDefault();
                if (dataMasterModel == null)
                {
                    return fileCsv;
                }

                // Rows are sorted by branch, currency, then account item; the group join with
                // DefaultIfEmpty keeps a row whose currency is unknown and writes an empty CCY for
                // it.
                var data = (from d in dataMasterModel.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.AccountItemCode)
                            join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                            from dccy in currencydata.DefaultIfEmpty()
                            select new
                            {
                                BranchCode = d.BranchCode,
                                CCY = dccy == null ? "" : dccy.Code,
                                AccountItemCode = d.AccountItemCode,
                                AccountItem = d.AccountItem,
                                ConsumptionActive = d.ConsumptionActive.ToStringCsv(),
                                ConsumptionReactive = d.ConsumptionReactive.ToStringCsv(),
                                AmountActive = d.AmountActive.ToStringCsv(),
                                AmountReactive = d.AmountReactive.ToStringCsv(),
                                AmountTotal = d.TotalAmount.ToStringCsv(),
                            });


                // The header dictionary and title are written with the rows, and the result points
                // to a temporary file.
                fileCsv = Zentalia.Report.Helpers.CsvHelper.WriteCsv(reportHeader, data, reportTitle);


                dataMasterModel.Clear();
                dataMasterModel = null;
                data = null;
            }
            else if ((AccrualTemplate)template == AccrualTemplate.SummaryByTransformer)
            {
                // The transformer summary has no currency list in its data source, so no currency
                // join is done here.
                var dataMasterModel = cache.DataSource.OfType<List<MTDStatisticByTransformerReportModel>>().FirstOrDefault();
                if (dataMasterModel == null)
                {
                    return fileCsv;
                }

                // The CSV columns named AmountActive and AmountReactive are filled from the
                // model's AmountKHR and AmountUSD values.
                var data = (from d in dataMasterModel.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer)
                            select new
                            {
                                BranchCode = d.BranchCode,
                                Transformer = d.Transformer,
                                Installation = d.Installation,
                                ConsumptionActive = d.ConsumptionActive.ToStringCsv(),
                                ConsumptionReactive = d.ConsumptionReactive.ToStringCsv(),
                                AmountActive = d.AmountKHR.ToStringCsv(),
                                AmountReactive = d.AmountUSD.ToStringCsv()
                            });


                fileCsv = Zentalia.Report.Helpers.CsvHelper.WriteCsv(reportHeader, data, reportTitle);


                dataMasterModel.Clear();
                dataMasterModel = null;
                data = null;
            }
            else if ((AccrualTemplate)template == AccrualTemplate.SummaryByConnectionType)
            {
                // Same layout as the tariff branch, ordered by branch, currency and connection
                // type code, with an installation count.
                var dataMasterModel = cache.DataSource.OfType<List<MTDStatisticByConnectionTypeReportModel>>().FirstOrDefault();
                if (dataMasterModel == null)
                {
                    return fileCsv;
                }

                var data = (from d in dataMasterModel.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.ConnectionTypeCode)
                            join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                            from dccy in currencydata.DefaultIfEmpty()
                            select new
                            {
                                BranchCode = d.BranchCode,
                                CCY = dccy == null ? "" : dccy.Code,
                                ConnectionTypeCode = d.ConnectionTypeCode,
                                ConnectionType = d.ConnectionType,
                                Installation = d.Installation,
                                ConsumptionActive = d.ConsumptionActive.ToStringCsv(),
                                ConsumptionReactive = d.ConsumptionReactive.ToStringCsv(),
                                AmountActive = d.AmountActive.ToStringCsv(),
                                AmountReactive = d.AmountReactive.ToStringCsv(),
                                TotalAmount = d.TotalAmount.ToStringCsv(),
                            });


                fileCsv = Zentalia.Report.Helpers.CsvHelper.WriteCsv(reportHeader, data, reportTitle);


                dataMasterModel.Clear();
                dataMasterModel = null;
                data = null;
            }
            else if ((AccrualTemplate)template == AccrualTemplate.SummaryByCustomerType)
            {
                // Same layout as the connection type branch, keyed by customer type code.
                var dataMasterModel = cache.DataSource.OfType<List<MTDStatisticByCustomerTypeReportModel>>().FirstOrDefault();
                if (dataMasterModel == null)
                {
                    return fileCsv;
                }

                var data = (from d in dataMasterModel.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.CustomerTypeCode)
                            join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                            from dccy in currencydata.DefaultIfEmpty()
                            select new
                            {
                                BranchCode = d.BranchCode,
                                CCY = dccy == null ? "" : dccy.Code,
                                CustomerTypeCode = d.CustomerTypeCode,
                                CustomerType = d.CustomerType,
                                Installation = d.Installation,
                                ConsumptionActive = d.ConsumptionActive.ToStringCsv(),
                                ConsumptionReactive = d.ConsumptionReactive.ToStringCsv(),
                                AmountActive = d.AmountActive.ToStringCsv(),
                                AmountReactive = d.AmountReactive.ToStringCsv(),
                                TotalAmount = d.TotalAmount.ToStringCsv(),
                            });


                fileCsv = Zentalia.Report.Helpers.CsvHelper.WriteCsv(reportHeader, data, reportTitle);


                dataMasterModel.Clear();
                dataMasterModel = null;
                data = null;
            }
            else if ((AccrualTemplate)template == AccrualTemplate.Detail)
            {
                // Detail rows keep the order returned by the API; only the currency join is
                // applied.
                var dataMasterModel = cache.DataSource.OfType<List<AccrualDetailReportModel>>().FirstOrDefault();
                if (dataMasterModel == null)
                {
                    return fileCsv;
                }

                // ToList makes a new list, so the Clear below empties this copy and not the list
                // held inside the cache.
                dataMasterModel = dataMasterModel.ToList();

                var data = (from d in dataMasterModel
                            join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                            from dccy in currencydata.DefaultIfEmpty()
                            select new
                            {
                                BranchCode = d.BranchCode,
                                CCY = dccy == null ? "" : dccy.Code,
                                ConsumerCode = d.ConsumerCode,
                                Consumer = d.Consumer,
                                CustomerType = d.CustomerType,
                                Transformer = d.Transformer,
                                Feeder = d.Feeder,
                                BoxCode = d.BoxCode,
                                AccountItemCode = d.AccountItemCode,
                                MeterClass = d.MeterClass,
                                Rate = d.Rate,
                                Unit = d.Unit.ToStringCsv(),
                                Amount = d.Amount.ToStringCsv(),
                            });


                fileCsv = Zentalia.Report.Helpers.CsvHelper.WriteCsv(reportHeader, data, reportTitle);


                dataMasterModel.Clear();
                dataMasterModel = null;
                data = null;
            }
            else if ((AccrualTemplate)template == AccrualTemplate.DetailByInstallation)
            {
                // Installation detail adds use periods, day counts, kVar and kWh totals and
                // averages for each installation.
                var dataMasterModel = cache.DataSource.OfType<List<AccrualDetailByInstallationReportModel>>().FirstOrDefault();
                if (dataMasterModel == null)
                {
                    return fileCsv;
                }

                dataMasterModel = dataMasterModel.ToList();

                var data = (from d in dataMasterModel
                            join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                            from dccy in currencydata.DefaultIfEmpty()
                            select new
                            {
                                BranchCode = d.BranchCode,
                                CCY = dccy == null ? "" : dccy.Code,
                                ConsumerCode = d.ConsumerCode,
                                Consumer = d.Consumer,
                                CustomerType = d.CustomerType,
                                Transformer = d.Transformer,
                                Feeder = d.Feeder,
                                BoxCode = d.BoxCode,
                                StartUseDate = d.StartUseDate,
                                EndUseDate = d.EndUseDate,
                                TotalDay = d.TotalDay,
                                TotalkVar = d.TotalkVar.ToStringCsv(),
                                TotalkWh = d.TotalkWh.ToStringCsv(),
                                LastEndUseDate = d.LastEndUseDate,
                                TargetDate = d.TargetDate,
                                RemainDay = d.RemainDay,
                                AvgkVar = d.AvgkVar.ToStringCsv(),
                                AvgkWh = d.AvgkWh.ToStringCsv(),
                                UnitkVar = d.UnitkVar.ToStringCsv(),
                                UnitkWh = d.UnitkWh.ToStringCsv(),
                                Amount = d.Amount.ToStringCsv(),
                            });


                fileCsv = Zentalia.Report.Helpers.CsvHelper.WriteCsv(reportHeader, data, reportTitle);


                dataMasterModel.Clear();
                dataMasterModel = null;
                data = null;
            }

            // Drops the fetched rows from the cache once the file is written; a later export
            // fetches again through GetDataSource.
            Caching[template].DataSource.Clear();
            Caching[template].DataSource = null;
            // The cache keeps only the path of the written file.
            Caching[template].FileCSV = fileCsv.Path;

            return fileCsv;
        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+R opens the run dialog like the Run button, and the key is still passed to the
            // base class afterward.
            if (keyData == (Keys.Control | Keys.R))
            {
                btnRun_Click(btnRun, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";
            dynamic param = null;
            // A selected item with Id 0 stands for all branches, and is replaced by every branch
            // authorized for the selected company; for example a selection of Id 0 and 5 sends all
            // authorized branches, not branch 5 alone.
            var branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0) ?
                                (object)await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id })) :
                                cboBranch.SelectedItems.Select(x => new { Id = x.Id });


            if ((AccrualTemplate)template == AccrualTemplate.Detail)
            {
                // Feeders are sent by code: the item name is used as the code, and an item with Id
                // 0 sends an empty code.
                param = new
                {
                    BranchIds = branchIds,
                    ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }),
                    CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }),
                    TransformerIds = cboTransformer.SelectedItems.Select(x => new { Id = x.Id }),
                    Feeders = cboFeeder.SelectedItems.Select(x => new { Code = (int)x.Id == 0 ? "" : x.Name }),
                    AccountItemIds = cboAccountItem.SelectedItems.Select(x => new { Id = x.Id }),
                    TargetDate = dtpTransDate.Value.Date
                };
            }
            else if ((AccrualTemplate)template == AccrualTemplate.DetailByInstallation)
            {
                param = new
                {
                    BranchIds = branchIds,
                    ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }),
                    CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }),
                    TransformerIds = cboTransformer.SelectedItems.Select(x => new { Id = x.Id }),
                    Feeders = cboFeeder.SelectedItems.Select(x => new { Code = (int)x.Id == 0 ? "" : x.Name }),
                    TargetDate = dtpTransDate.Value.Date
                };
            }
            else
            {
                // Summary templates send only branches and the target date; advance filters are
                // ignored even if set.
                param = new
                {
                    BranchIds = branchIds,
                    TargetDate = dtpTransDate.Value.Date
                };
            }

            // Serialization uses the serializer of the same API instance that receives the JSON in
            // GetDataSource.
            js = await btnView.RunAsync(() => TBaseAPILogic<BaseModel, int, AccrualReportCoreReportAPI>.Instance.Serializer.Serialize(param));

            // The caller treats an empty string as a reason to stop.
            return js;
        }

        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var reportHeader = new Dictionary<string, object>();
            // Header values are the combos' display text, so the report prints what the user saw,
            // not the Ids.
            string strBranch = cboBranch.Text, strTransformer = cboTransformer.Text, strFeeder = cboFeeder.Text, strConnectionType = cboConnectionType.Text, strCustomerType = cboCustomerType.Text, strAccountItem = cboAccountItem.Text;
            // Same Id 0 rule as GetJsonParamAsync; it is stored only in the summary header as
            // AllBranch.
            var allBranch = cboBranch.SelectedItems.Any(x => (int)x.Id == 0);
            var targetDate = dtpTransDate.Value.Date;

            // Header keys follow the template, so each report file gets the parameter names it
            // expects.
            if ((AccrualTemplate)template == AccrualTemplate.Detail)
            {
                reportHeader = new Dictionary<string, object>
                {
                    { "Branch", strBranch },
                    { "Transformer", strTransformer },
                    { "Feeder", strFeeder },
                    { "ConnectionType", strConnectionType },
                    { "CustomerType", strCustomerType },
                    { "AccountItem", strAccountItem },
                    { "TargetDate", targetDate}
                };
            }
            else if ((AccrualTemplate)template == AccrualTemplate.DetailByInstallation)
            {
                // Matches the Detail header but without AccountItem, as this template has no
                // account item filter.
                reportHeader = new Dictionary<string, object>
                {
                    { "Branch", strBranch },
                    { "Transformer", strTransformer },
                    { "Feeder", strFeeder },
                    { "ConnectionType", strConnectionType },
                    { "CustomerType", strCustomerType },
                    { "TargetDate", targetDate}
                };
            }
            else
            {
                // Summary templates get only branch text, the all-branch flag and the target date.
                reportHeader = new Dictionary<string, object>
                {
                    { "Branch", strBranch },
                    { "AllBranch", allBranch },
                    { "TargetDate", targetDate }
                };
            }

            return reportHeader;
        }

        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var dataSource = new List<IEnumerable>();

            // Summary gets only its own result; this test stands apart from the chain below, which
            // matches none of its branches for Summary.
            if ((AccrualTemplate)template == AccrualTemplate.Summary)
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, AccrualReportCoreReportAPI>.Instance.AccrualSummary(js));
            }

            if ((AccrualTemplate)template == AccrualTemplate.SummaryByTariff)
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, AccrualReportCoreReportAPI>.Instance.AccrualByTariff(js));
            }
            else if ((AccrualTemplate)template == AccrualTemplate.SummaryByConnectionType)
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, AccrualReportCoreReportAPI>.Instance.AccrualByConnectionType(js));
            }
            else if ((AccrualTemplate)template == AccrualTemplate.SummaryByCustomerType)
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, AccrualReportCoreReportAPI>.Instance.AccrualByCustomerType(js));
            }
            else if ((AccrualTemplate)template == AccrualTemplate.SummaryByTransformer)
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, AccrualReportCoreReportAPI>.Instance.AccrualByTransformer(js));
            }
            else if ((AccrualTemplate)template == AccrualTemplate.Detail)
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, AccrualReportCoreReportAPI>.Instance.AccrualDetail(js));
            }
            else if ((AccrualTemplate)template == AccrualTemplate.DetailByInstallation)
            {
                dataSource.Add(TBaseAPILogic<BaseModel, int, AccrualReportCoreReportAPI>.Instance.AccrualDetailByInstallation(js));
            }

            // Templates whose CSV joins currency codes also get the Currencies list; for example
            // Detail yields two lists, AccrualDetail rows then Currencies, while Summary and
            // SummaryByTransformer yield one.
            if ((AccrualTemplate)template == AccrualTemplate.SummaryByConnectionType
                || (AccrualTemplate)template == AccrualTemplate.SummaryByCustomerType
                || (AccrualTemplate)template == AccrualTemplate.SummaryByTariff
                || (AccrualTemplate)template == AccrualTemplate.Detail
                || (AccrualTemplate)template == AccrualTemplate.DetailByInstallation)
            {
                dataSource.Add(ShareAPI.Instance.Currencies);
            }


            // Replaces any earlier entry for this template, dropping the previous header, title
            // and CSV path; the returned list is the same object the cache holds.
            Caching[template] = new ReportCaching
            {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js,
            };
            return dataSource;
        }
    }
}
