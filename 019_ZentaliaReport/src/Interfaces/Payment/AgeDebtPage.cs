/*
 * Drives an aged-debt report screen. The user picks a report type, a template variant and a
 * period, and sets branch, division, connection-type and customer-type filters in a dialog. The
 * page then renders the report in the embedded viewer, opens a server-generated detail file in
 * Explorer, or exports a CSV. View and DownloadCsv both validate with inValid, map the combos to
 * an AgeDebtCachingKey through getTemplate, and serialize the filters to JSON with
 * GetJsonParamAsync. GetDataSource keeps fetched rows in Caching next to that JSON, so a repeat
 * request with identical filters reuses them, and WriteCsvData stores its file path back on the
 * same entry. The constructor must build the filter dialog before binding the combos, and Reload
 * fills the period picker only once.
 */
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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Payment
{
    public partial class AgeDebtPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// One entry per caching key, holding the data list, the JSON it was fetched with, the
        /// header, title, report file name and CSV path. A fetch with new filters replaces the
        /// entry for that key instead of adding another.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        
        /// <summary>
        /// Set by inValid when the top-bar controls pass but a filter inside the dialog fails. Find
        /// reads it after the dialog closes to mark the advanced-search button, because the failing
        /// combos are not on the page itself.
        /// </summary>
        private bool _isAdvanceInvalid = false;

        private Dictionary<string, Control> _advanceFilters;
        #region Advance Filter


        /// <summary>
        /// Report file name passed to ReportHelper.Load for each key. Detail maps to an empty name
        /// because that report is opened as a server file and never loaded into the viewer.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            { AgeDebtCachingKey.Detail, "" },
            { AgeDebtCachingKey.SummaryByConnectionType, "AgeDebtSummaryByConnectionTypeReport" },
            { AgeDebtCachingKey.SummaryByCustomerType, "AgeDebtSummaryByCustomerTypeReport" },
            { AgeDebtCachingKey.SummaryByConnectionType_NewTemplate, "AgeDebtSummaryByConnectionType_NewTemplateReport" },
            { AgeDebtCachingKey.SummaryByCustomerType_NewTemplate, "AgeDebtSummaryByCustomerType_NewTemplateReport" }
        };

        /// <summary>
        /// Dialog hosting the four filter combos. It receives inValid as a delegate, so the page's
        /// validation rules apply inside it.
        /// </summary>
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Each search combo pulls its items through DataSourceFn, which takes the typed search
        /// text t. Its TextAll label is used for the "all" entry. The branch combo is preset to the
        /// current branch in InitAdvanceFilter.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            DataSourceFn = t => ShareAPI.Instance.Search<Branch>(t).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch,
        };
        private ExSearchListCombo cboAccountDivision = new ExSearchListCombo()
        {
            Name = "cboAccountDivision",
            DataSourceFn = t => ShareAPI.Instance.Search<AccountDivision>(t).ToDropDownItemModelList(),
            SearchParamFn = () => new AccountDivisionSearch(),
            TextAll = Resources.AccountDivision,
        };
        /// <summary>
        /// Connection type and customer type are shown and validated only for the Detail report,
        /// but their selections are still serialized into the JSON for every template.
        /// </summary>
        private ExSearchListCombo cboConnectionType = new ExSearchListCombo()
        {
            Name = "cboConnectionType",
            DataSourceFn = t => ShareAPI.Instance.Search<ConnectionType>(t).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Resources.ConnectionType
        };
        private ExSearchListCombo cboCustomerType = new ExSearchListCombo()
        {
            Name = "cboCustomerType",
            DataSourceFn = t => ShareAPI.Instance.Search<CustomerType>(t).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Resources.CustomerType
        };
        /// <summary>
        /// Guards Reload so the period is fetched and added only once.
        /// </summary>
        private bool _isLoaded = false;
        #endregion Advance Filter
        #region   Constructor

        public AgeDebtPage()
        {
            InitializeComponent();
            // Must run before Bind, because Bind calls visibleControl, which uses dig.
            InitAdvanceFilter();
            Bind();
            // The handler is attached after Bind, so Bind's default selection does not run it.
            // Bind calls visibleControl directly instead.
            initEvent();
        }
        private void initEvent()
        {
            // Overrides the true value the designer assigns to the viewer.
            viewer.IsNotDrillSubReport = false;
            cboReport.SelectedIndexChanged += cboReport_SelectedIndexChanged;
        }

        private void cboReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, SelectedValue holds no AgeDebtTemplate to cast.
            if (cboReport.SelectedIndex == -1) return;
            // ConsumerDetail has no CSV form (DownloadCsv rejects it as well), so the download
            // button is hidden and the view button is relabelled as a download.
            btnDownLoadCsv.Visible = ((AgeDebtTemplate)cboReport.SelectedValue != AgeDebtTemplate.ConsumerDetail);
            if ((AgeDebtTemplate)cboReport.SelectedValue == AgeDebtTemplate.ConsumerDetail)
            {
                btnView.Text = Resources.Download;
            }
            else
            {
                btnView.Text = Resources.View;
            }


            visibleControl();
        }
        #endregion Constructor
        #region   Method

        public void Find()
        {
            // Clears any marker left by an earlier failed search before the dialog opens.
            Validator.HideValidation(btnAdvanceSearch);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                View();
            }
            // Reflects the most recent inValid call, made either by View or by the dialog through
            // its delegate. A cancelled dialog can therefore still leave the marker shown.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }
        /// <summary>
        /// Apply all filter and view report
        /// </summary>
        public async void View()
        {
            // GetReportHeader and GetJsonParamAsync call inValid again, so the validation markers
            // are refreshed on each of those steps too.
            if (inValid()) return;

            var template = getTemplate();

            var reportHeader = GetReportHeader(template);

            // An empty string means validation failed or serialization produced nothing. For
            // Detail the JSON is not sent, but it still gates the request.
            var js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = (AgeDebtTemplate)cboReport.SelectedValue;
            var reportName = ResourceHelper.Translate(report);
            // Only the two new-template variants get the suffix, for example "name (suffix)". The
            // general variants keep the bare translated name.
            if (template == AgeDebtCachingKey.SummaryByConnectionType_NewTemplate || template == AgeDebtCachingKey.SummaryByCustomerType_NewTemplate)
            {
                reportName = reportName + " (" + Resources.AgeDebtReportTemplate_NewTemplate + ")";
            }


            if (template == AgeDebtCachingKey.Detail)
            {
                // Unlike the JSON path, Detail sends single ids read from SelectedValue.
                // InitAdvanceFilter aligns each SelectedValue with the first selected item's Id,
                // so these int casts have a value to unbox.
                var param = new AgeDebtDetailSearch()
                {
                    BranchId = (int)cboBranch.SelectedValue,
                    ConnectionTypeId = (int)cboConnectionType.SelectedValue,
                    CustomerTypeId = (int)cboCustomerType.SelectedValue,
                    TransDate = dtpPeroid.SelectedPeroid.ToDate,
                    AccountDivisionId = (int)cboAccountDivision.SelectedValue
                };

                // The server call returns a path to the generated file, or an empty result when
                // there is nothing to open.
                string remotePath = await btnView.RunAsync(() => AgeOfDebtReportAPI.Instance.AgeDebtDetail(param));

                if (!string.IsNullOrEmpty(remotePath))
                {
                    // Collapses doubled backslashes, turns forward slashes into backslashes and
                    // strips quotes. For example, "x\\y/z" in quotes becomes x\y\z, so the quoted
                    // /select argument below stays well formed.
                    remotePath = remotePath.Replace(@"\\", @"\").Replace("/", @"\").Replace("\"", string.Empty);
                    // With /select, Explorer opens the containing folder with the file
                    // highlighted.
                    string argument = @"/select, """ + remotePath + @"""";

                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = "explorer.exe";
                    proc.StartInfo.Arguments = argument;
                    proc.StartInfo.UseShellExecute = false;
                    proc.StartInfo.RedirectStandardInput = false;
                    proc.StartInfo.RedirectStandardOutput = false;
                    proc.Start();
                }
            }
            else
            {
                // GetDataSource must run first because it either finds Caching[template] or
                // creates it. The next lines overwrite header, title and file name on that entry,
                // so an entry first made by a CSV download takes View's title, including the
                // template suffix.
                var model = await btnView.RunAsync(() =>
                {
                    var progress = GetDataSource(template, js);
                    Caching[template].ReportHeader = reportHeader;
                    Caching[template].ReportTitle = reportName;
                    Caching[template].ReportFileName = ReportFileName[template];

                    // The data list holds the report rows first and the currency list second, as
                    // built in GetDataSource.
                    var res = ReportHelper.Instance.Load(Caching[template].ReportFileName, progress, null, reportHeader);
                    res.SummaryInfo.ReportTitle = Caching[template].ReportTitle;

                    return res;
                });
                viewer.View(model);
            }
        }
        /// <summary>
        /// Return true if is invalid
        /// </summary>
        /// <returns></returns>
        private bool inValid()
        {
            // Reset on each call so a stale failure from an earlier run does not persist.
            _isAdvanceInvalid = false;

            // The single | is used so every combo is checked and shows its own marker; || would
            // stop at the first failure. The advance filters are checked only once the top
            // controls pass; connection and customer type only where shown (Detail).
            if (
                !cboReport.IsSelected(TabAlignment.Right) |
                !cboTemplate.IsSelected(TabAlignment.Right) |
                !dtpPeroid.IsSelected(TabAlignment.Right))
            {

                return true;
            }
            else if (!cboBranch.IsSelected(TabAlignment.Right) |
                ((AgeDebtTemplate)cboReport.SelectedValue == AgeDebtTemplate.Detail &&
                (!cboConnectionType.IsSelected(TabAlignment.Right) |
                !cboCustomerType.IsSelected(TabAlignment.Right))))
            {
                _isAdvanceInvalid = true;
                return true;
            }

            return false;
        }
        /// <summary>
        /// Bind data source
        /// </summary>
        private void Bind()
        {
            // The report list comes from the AgeDebtTemplate enum and defaults to the
            // connection-type summary.
            cboReport.SetDataSource<AgeDebtTemplate>(string.Empty, AgeDebtTemplate.ConsumerDetail);
            cboReport.SelectedValue = AgeDebtTemplate.SummaryByConnectionType;
            // Wider than the combo's own 200-pixel width so longer report names fit in the
            // drop-down.
            cboReport.DropDownWidth = 230;

            cboTemplate.SetDataSource<AgeDebtReportTemplate>(string.Empty);
            // New template is the default variant. getTemplate falls back to the same value when
            // nothing is selected.
            cboTemplate.SelectedValue = AgeDebtReportTemplate.NewTemplate;
            visibleControl();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// Init Instance
        /// </summary>
        private void InitAdvanceFilter()
        {
            // Preselects the user's current branch before the combos are registered with the
            // dialog.
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>()
            {
                {cboBranch.Name , cboBranch },
                {cboAccountDivision.Name,cboAccountDivision },
                {cboConnectionType.Name,cboConnectionType },
                {cboCustomerType.Name,cboCustomerType },
            };
            // Runs the shared advance-filter setup over all four combos before the dialog is built
            // around them.
            _advanceFilters.IniAdvanceFilter();
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, false);
            foreach (var ctrl in _advanceFilters.Values)
            {
                if (ctrl is ExSearchListCombo ctrl1)
                {
                    // Forces handle creation so combos that have not been shown yet in the dialog
                    // can accept values.
                    if (!ctrl.IsHandleCreated)
                    {
                        ctrl.CreateControl();
                    }
                    if (ctrl1.SelectedItems.Any())
                    {
                        // Copies the first selected item's Id into SelectedValue. View's Detail
                        // branch reads that value as a single int.
                        ctrl1.SelectedValue = ctrl1.SelectedItems[0].Id;
                    }
                }
                else if (ctrl is ComboBox ctrl2)
                {
                    if (!ctrl.IsHandleCreated)
                    {
                        ctrl2.CreateControl();
                    }
                }
            }
        }


        #endregion
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void AgeDebtSummaryByConnectionTypePage_Load(object sender, EventArgs e)
        {

        }
        public async  void Reload()
        {
            if (!_isLoaded)
            {
                // Set before the await, so a second call made while the date is being fetched does
                // not add a second period item.
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                // The last run date of the aged-debt report becomes the latest selectable date and
                // the anchor of the default period.
                var maxDate = await viewer.RunAsync(() => AgeOfDebtReportAPI.Instance.GetReportLastRunDate(Zentalia.Domain.Enums.Report.AgedDebt));
                // Builds a month-to-date period ending at maxDate. It is added as a picker item
                // and then selected, because the picker selects from its items.
                var peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.Add(peroid);
                dtpPeroid.SelectedItem = peroid;
            }
        }
        #region   Method
        /// <summary>
        /// Set all visible on current control base on type of report
        /// </summary>
        private void visibleControl()
        {
            var type = (AgeDebtTemplate)cboReport.SelectedValue;
            // Detail has no template variant, and getTemplate ignores cboTemplate for it, so the
            // combo is hidden.
            cboTemplate.Visible = type != AgeDebtTemplate.Detail;
            // Passes 4 for Detail and 2 otherwise. These equal the number of dialog filters left
            // visible once connection type and customer type are shown or hidden.
            var no = type == AgeDebtTemplate.Detail ? 4 : 2;
            dig.SetVisible(type == AgeDebtTemplate.Detail, no, "ConnectionType", "CustomerType");
        }


        #endregion Method

        #region Csv
        public async void DownloadCsv()
        {
            if (inValid()) return;
            var template = getTemplate();
            // These two reports have no CSV layout, and WriteCsvData has no branch for them, so
            // the user is told instead.
            if (template == AgeDebtCachingKey.ConsumerDetail || template ==AgeDebtCachingKey.Detail)
            {
                MsgBox.ShowInformation(string.Format(Resources.Report_NoCsvForm, ResourceHelper.Translate(template)));
                return;
            }
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js)) return;
            // Caching is keyed by template, so at most one entry can match. It matches only if it
            // was fetched with exactly this JSON, meaning identical filters.
            var cache = Caching.FirstOrDefault(x => (AgeDebtCachingKey)x.Key == template && x.Value.JsonParam == js);
            // Used only when the data has to be fetched fresh. A cache hit keeps the header
            // already stored on the entry.
            var header = GetReportHeader(template);
            var succ = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    // A file already written for this entry is reused as is. Otherwise the CSV is
                    // written from the cached rows without another server call.
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // GetDataSource replaces the entry with an empty FileCSV. Header and title
                    // must be set before WriteCsvData, because it reads both.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = ResourceHelper.Translate(template);
                    WriteCsvData(template, Caching[template]);
                }
                // False when WriteCsvData found no matching row list and returned without setting
                // a path.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (succ )
            {
                var cached = Caching[template];
                Helpers.CsvHelper.ExportToCsv(cached.FileCSV, btnDownLoadCsv, cached.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }
        #endregion Csv

        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var ds = new Dictionary<string, object>();
            // An invalid selection yields an empty header instead of throwing.
            if (inValid())
            {
                return ds;
            }

            var branchName = cboBranch.Text;
            var devisionName = cboAccountDivision.Text;
            var connectionTypeName = cboConnectionType.Text;
            var customerTypeName = cboCustomerType.Text;
            // An item with Id 0 stands for "all branches". The flag goes to the report but is
            // stripped from CSV headers.
            var allBranch = cboBranch.SelectedItems.Any(x => (int)x.Id == 0);
            // Only the Detail header carries connection type and customer type, matching the
            // filters that are visible for it.
            if ((AgeDebtCachingKey)template == AgeDebtCachingKey.Detail)
            {
                ds = new Dictionary<string, object>
                {
                    
                    {"Branch",branchName },
                    {"D1",dtpPeroid.SelectedPeroid.ToDate.Date },
                    {"AccountDivision",devisionName},
                    {"ConnectionType",connectionTypeName},
                    {"CustomerType",customerTypeName},
                    {"AllBranch",allBranch }
                };
            }
            else
            {
                ds = new Dictionary<string, object>
                {
                    { "Branch",branchName },
                    {"D1",dtpPeroid.SelectedPeroid.ToDate.Date },
                    {"AccountDivision",devisionName},
                    {"AllBranch",allBranch }
                };
            }

            return ds;
        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (inValid())
            {
                return js;
            }

            object branchIds;
            // Choosing "all" (Id 0) expands to every branch the user is authorized for in the
            // selected company, fetched through btnView's RunAsync even when the call comes from
            // DownloadCsv.
            if (cboBranch.SelectedItems.Any(x => (int)x.Id == 0))
            {
                branchIds = await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { BranchId = x.Id }));
            }
            else
            {
                // For example, branch Ids 3 and 5 serialize as Branches
                // [{BranchId:3},{BranchId:5}].
                branchIds = cboBranch.SelectedItems.Select(x => new { BranchId = x.Id });
            }

            dynamic param = new
            {
                TransDate = dtpPeroid.SelectedPeroid.ToDate,
                CompanyId = ShareAPI.Instance.Company.Id,
                Branches = branchIds,
                DivisionIds = cboAccountDivision.SelectedItems.Select(x => new { Id = x.Id }),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }),
                ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }),
            };

            // The resulting string is both the request payload and the cache key compared in
            // GetDataSource and DownloadCsv.
            js = await btnView.RunAsync(() => AgeOfDebtCoreReportAPI.Instance.Serializer.Serialize(param));


            return js;
        }
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {

            // Reuses the stored rows only when both the key and the JSON match. A FirstOrDefault
            // miss on the dictionary gives a default pair whose Value is null.
            var cache = Caching.FirstOrDefault(x => (AgeDebtCachingKey)x.Key == (AgeDebtCachingKey)template && x.Value.JsonParam == js);
            if (cache.Value != null) return cache.Value.DataSource;

            var dataSource = new List<IEnumerable>();
            
            // At most one of these calls runs. A key with no branch here, such as ConsumerDetail,
            // gets only the currency list.
            if ((AgeDebtCachingKey)template == AgeDebtCachingKey.SummaryByConnectionType)
            {
                dataSource.Add(AgeOfDebtReportAPI.Instance.AgeDebtSummaryByConnectionType(js));
            }
            else if ((AgeDebtCachingKey)template == AgeDebtCachingKey.SummaryByCustomerType)
            {
                dataSource.Add(AgeOfDebtReportAPI.Instance.AgeDebtSummaryByCustomerType(js));
            }
            else if ((AgeDebtCachingKey)template == AgeDebtCachingKey.SummaryByConnectionType_NewTemplate)
            {
                dataSource.Add(AgeOfDebtReportAPI.Instance.AgeDebtSummaryByConnectionType_NewTemplate(js));
            }
            else if ((AgeDebtCachingKey)template == AgeDebtCachingKey.SummaryByCustomerType_NewTemplate)
            {
                dataSource.Add(AgeOfDebtReportAPI.Instance.AgeDebtSummaryByCustomerType_NewTemplate(js));
            }

            // Appended after the report rows for every key, so report loaders find the currencies
            // in second position.
            dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
            // Replaces any older entry for this key. FileCSV starts empty, so a CSV for the new
            // filters is always rewritten.
            Caching[template] = new ReportCaching(){DataSource = dataSource,FileCSV = "",JsonParam = js};
            return dataSource;
        }
        public void WriteCsvData(Enum template, ReportCaching cache)
        {

            // AllBranch is a report flag, not a printable header line, so it is dropped from the
            // CSV header.
            var ds = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var reportName = cache.ReportTitle;

            var csvPath = "";
            if ((AgeDebtCachingKey)template == AgeDebtCachingKey.SummaryByConnectionType)
            {
                // OfType picks the summary rows and skips the currency list, which is a different
                // list type.
                var data = cache.DataSource.OfType<List<AgeDebtSummaryByConnectionTypeReportModel>>().FirstOrDefault();
                // A missing list leaves FileCSV unset, which DownloadCsv treats as failure.
                if (data == null)
                {
                    return;
                }
                // Rows are ordered by branch, then currency, then connection type, so the CSV
                // groups the same way.
                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.ConnectionTypeCode).ToList();
                // A left join on currency. A row whose CurrencyId is not in the shared currency
                // list still appears, with an empty currency code.
                var csvRow = from d in data
                             join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new    
                             {
                                 d.BranchCode,
                                 CurrencyCode = dccy == null ? "" : dccy.Code,
                                 d.ConnectionTypeCode,
                                 d.ConnectionType,
                                 d.P5,
                                 d.P4,
                                 d.P3,
                                 d.P2,
                                 d.P1,
                                 d.Total
                             };


                csvPath = Helpers.CsvHelper.WriteCsvToGZip(ds, csvRow, reportName);

            }
            else if ((AgeDebtCachingKey)template == AgeDebtCachingKey.SummaryByConnectionType_NewTemplate)
            {
                // The new template reads the same row model as the general one and differs only in
                // its columns.
                var data = cache.DataSource.OfType<List<AgeDebtSummaryByConnectionTypeReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }
                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.ConnectionTypeCode).ToList();
                var csvRow = from d in data
                             join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new
                             {
                                 // Each age bucket's N column sits right after it, from P5 down to
                                 // P1, with Total last.
                                 d.BranchCode,
                                 CurrencyCode = dccy == null ? "" : dccy.Code,
                                 d.ConnectionTypeCode,
                                 d.ConnectionType,
                                 d.P5,
                                 d.P5N,
                                 d.P4,
                                 d.P4N,
                                 d.P3,
                                 d.P3N,
                                 d.P2,
                                 d.P2N,
                                 d.P1,
                                 d.P1N,
                                 d.Total
                             };


                csvPath = Helpers.CsvHelper.WriteCsvToGZip(ds, csvRow, reportName);

            }
            else if ((AgeDebtCachingKey)template == AgeDebtCachingKey.SummaryByCustomerType)
            {
                // Same steps as the connection-type branches, but the rows are grouped and sorted
                // by customer type.
                var data = cache.DataSource.OfType<List<AgeDebtSummaryByCustomerTypeReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }
                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.CustomerTypeCode).ToList();
                var csvRow = from d in data
                             join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new
                             {
                                 d.BranchCode,
                                 CurrencyCode = dccy == null ? "" : dccy.Code,
                                 d.CustomerTypeCode,
                                 d.CustomerType,
                                 d.P5,
                                 d.P4,
                                 d.P3,
                                 d.P2,
                                 d.P1,
                                 d.Total
                             };


                csvPath = Helpers.CsvHelper.WriteCsvToGZip(ds, csvRow, reportName);

            }
            else if ((AgeDebtCachingKey)template == AgeDebtCachingKey.SummaryByCustomerType_NewTemplate)
            {
                var data = cache.DataSource.OfType<List<AgeDebtSummaryByCustomerTypeReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }
                data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.CustomerTypeCode).ToList();
                var csvRow = from d in data
                             join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                             from dccy in currencydata.DefaultIfEmpty()
                             select new
                             {
                                 d.BranchCode,
                                 CurrencyCode = dccy == null ? "" : dccy.Code,
                                 d.CustomerTypeCode,
                                 d.CustomerType,
                                 d.P5,
                                 d.P5N,
                                 d.P4,
                                 d.P4N,
                                 d.P3,
                                 d.P3N,
                                 d.P2,
                                 d.P2N,
                                 d.P1,
                                 d.P1N,
                                 d.Total
                             };


                csvPath = Helpers.CsvHelper.WriteCsvToGZip(ds, csvRow, reportName);

            }

            // Writes to the entry in Caching, not to the cache argument. In DownloadCsv the
            // argument is the same entry, since the dictionary is keyed by template.
            Caching[template].FileCSV = csvPath;
        }
        private AgeDebtCachingKey getTemplate()
        {
            // Null selections fall back to the same defaults Bind sets.
            var type = (AgeDebtTemplate)(cboReport.SelectedValue ?? AgeDebtTemplate.SummaryByConnectionType);
            var _template = (AgeDebtReportTemplate)(cboTemplate.SelectedValue ?? AgeDebtReportTemplate.NewTemplate);

            // For example, SummaryByCustomerType with General gives SummaryByCustomerType, and
            // with any other template gives SummaryByCustomerType_NewTemplate. Every report type
            // other than ConsumerDetail and the two summaries maps to Detail, whatever template is
            // chosen.
            return
                type == AgeDebtTemplate.ConsumerDetail ? AgeDebtCachingKey.ConsumerDetail :
                type == AgeDebtTemplate.SummaryByConnectionType ? _template == AgeDebtReportTemplate.General ? AgeDebtCachingKey.SummaryByConnectionType : AgeDebtCachingKey.SummaryByConnectionType_NewTemplate :
                type == AgeDebtTemplate.SummaryByCustomerType ? _template == AgeDebtReportTemplate.General ? AgeDebtCachingKey.SummaryByCustomerType : AgeDebtCachingKey.SummaryByCustomerType_NewTemplate :
                AgeDebtCachingKey.Detail;
        }
    }
}
