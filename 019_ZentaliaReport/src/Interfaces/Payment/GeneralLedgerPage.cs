/*
 * Runs a general ledger report page: the user picks a report type, a layout group for the
 * non-Daily types, a period and a company, then either views the report in a Crystal viewer or
 * downloads it as CSV. View and DownloadCsv follow the same path: they check the three selectors,
 * serialize the period and company into a JSON string with GetJsonParamAsync, and get rows through
 * GetDataSource, which records them in Caching under the plain template together with that JSON.
 * The header, title and report file name are stored on the same entry, and WriteCsvData later
 * reads them to write the CSV, whose path is kept in FileCSV. Periods chosen by the user are
 * remembered per report type in _reportPeroid, and Reload must run once to fill the period picker.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Zentalia.Component.ExReportViewer;

namespace Zentalia.Report.Interfaces.Payment
{
    [SuppressMessage("Style", "IDE0051:Remove unused private members")]
    public partial class GeneralLedgerPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Last committed period for each report type. cboReport_SelectedIndexChanged puts it back
        /// into the picker instead of the default when the user returns to that type, and Reload
        /// seeds the Daily entry.
        /// </summary>
        private Dictionary<GeneralLedgerTemplate, DateTimePeroid> _reportPeroid = new Dictionary<GeneralLedgerTemplate, DateTimePeroid>();
        /// <summary>
        /// Companies already looked up for report headers. It stays null until View first needs a
        /// company other than the session's, and each Id is added at most once.
        /// </summary>
        private List<Company> _companies;
        /// <summary>
        /// Guards Reload so the last-run-date fetch and the first fill of the picker happen only on
        /// the first call.
        /// </summary>
        private bool _isLoaded = false;
        /// <summary>
        /// One entry per plain template (Daily, Monthly, Yearly), shared by both groups.
        /// GetDataSource replaces it when the parameters change, and a change of group empties
        /// its CSV, whose layout and sort follow the group.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Daily is looked up by its own value, while Monthly and Yearly are resolved through the
        /// group-specific keys; for example Monthly with ByCurrencyTemplate uses MonthlyByCurrency.
        /// A new layout therefore needs an entry here and matching branches in View, DownloadCsv
        /// and WriteCsvData.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            { GeneralLedgerTemplate.Daily, "DailyGeneralLedgerReport" },
            { GeneralLedgerTemplate.MonthlyGenernal, "MonthlyGeneralLedgerReport" },
            { GeneralLedgerTemplate.MonthlyByCurrency, "MonthlyGeneralLedgerReport_ByCurrency" },
            { GeneralLedgerTemplate.YearlyGenernal, "YearlyGeneralLedgerReport" },
            { GeneralLedgerTemplate.YearlyByCurrency, "YearlyGeneralLedgerReport_ByCurrency" },
        };

        public GeneralLedgerPage()
        {
            InitializeComponent();
            // Bind runs before initEvent, so setting cboReport's initial value does not raise
            // cboReport_SelectedIndexChanged; Reload calls that handler itself once the last run
            // date is known.
            Bind();
            initEvent();
        }

        private void initEvent()
        {
            this.cboReport.SelectedIndexChanged += new System.EventHandler(this.cboReport_SelectedIndexChanged);
            // A group change empties every cached CSV path but keeps the fetched rows, so the next
            // download rewrites the file in the new group's sort order without calling the API
            // again.
            this.cboTemplate.SelectedIndexChanged += (s, e) => Caching.Values.ToList().ForEach(x => x.FileCSV = "");
            dtpPeroid.SelectionChangeCommitted += new System.EventHandler(this.dtpPeroid_SelectionChangeCommitted);
        }

        private void dtpPeroid_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The period is stored only when all three selectors pass validation; an incomplete
            // form leaves the remembered period unchanged.
            if (inValid()) { return; }
            // Keyed by the current report type, so each type keeps its own choice.
            this._reportPeroid[(GeneralLedgerTemplate)cboReport.SelectedValue] = dtpPeroid.SelectedPeroid;
        }

        private async void cboReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is selected, so there is no report type to configure the picker for.
            if (cboReport.SelectedIndex == -1) return;
            GeneralLedgerTemplate report = (GeneralLedgerTemplate)cboReport.SelectedValue;
            // The group selector is shown for every report type except the one whose enum value is
            // 0.
            cboTemplate.Visible = report != 0;

            // Items are rebuilt on each change, so periods of the previous type do not remain.
            dtpPeroid.Items.Clear();
            // The last run date of Report_401 bounds the picker; it is fetched again on each type
            // change through the viewer's RunAsync.
            DateTime maxDate = await this.viewer.RunAsync(() =>
            {
                return TBaseAPILogic<BaseModel, int, PowerReportAPI>.Instance.GetReportLastRunDate(Domain.Enums.Report.Report_401);
            });
            // This default comes from the range mode in effect before this call; the Monthly and
            // Yearly branches recompute it after switching to their own mode.
            DateTimePeroid peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
            if (report == GeneralLedgerTemplate.Daily)
            {
                dtpPeroid.CustomDateRang = CustomDateRang.None;
                // Daily offers a list of preset periods derived from maxDate instead of a capped
                // range.
                DateTimePeroid[] peroids = ExReportDatePicker.GetPeroids(maxDate).ToArray();
                dtpPeroid.Items.AddRange(peroids);
            }
            else if (report == GeneralLedgerTemplate.Monthly)
            {
                // Month-to-date from the last run date; its ToDate becomes the latest date the
                // picker allows. The Yearly branch does the same with year-to-date.
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(peroid.ToDate);
            }
            else
            {
                dtpPeroid.CustomDateRang = CustomDateRang.YearToDate;
                peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(peroid.ToDate);
            }

            // A remembered period takes precedence over the default and is added to the items so
            // it can be selected even when the preset list lacks it.
            if (_reportPeroid.ContainsKey(report))
            {
                dtpPeroid.Items.Add(_reportPeroid[report]);
                dtpPeroid.SelectedItem = _reportPeroid[report];
            }
            else
            {
                dtpPeroid.Items.Add(peroid);
                dtpPeroid.SelectedItem = peroid;
            }
        }

        public void Find()
        {
        }

        public async void View()
        {
            if (inValid()) return;
            // A null selection falls back to Daily, and a null group to GenernalTemplate.
            GeneralLedgerTemplate template = cboReport.SelectedValue == null
                        ? GeneralLedgerTemplate.Daily
                        : (GeneralLedgerTemplate)cboReport.SelectedValue;
            GeneralLedgerGroupTemplate group = cboTemplate.SelectedValue == null
                        ? GeneralLedgerGroupTemplate.GenernalTemplate
                        : (GeneralLedgerGroupTemplate)cboTemplate.SelectedValue;
            // The header and, below, the company id are read on the UI thread before the work
            // moves into btnView.RunAsync, which uses only the captured values.
            var reportHeader = GetReportHeader(template);
            string js = await GetJsonParamAsync(template);
            // GetJsonParamAsync returns an empty string when validation fails, so nothing is
            // fetched.
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            // 0 when no company is selected.
            int companyId = (int)(cboCompany.SelectedValue ?? 0);
            ReportDocument report = await btnView.RunAsync(() =>
            {
                // Besides returning the rows, this creates or replaces Caching[template], which
                // the lines after it depend on.
                List<IEnumerable> dataSource = GetDataSource(template, js);
                // For a company other than the session's, its name and contact fields overwrite
                // the header. It is taken from _companies first, otherwise fetched and then added
                // there.
                if (companyId != ShareAPI.Instance.Company.Id)
                {
                    var company = (_companies ?? []).FirstOrDefault(x => x.Id == companyId)
                        ?? ShareAPI.Instance.Find<Company>(companyId);
                    if (reportHeader != null && company != null)
                    {
                        reportHeader["Company"] = company.Name;
                        reportHeader["CompanyEmail"] = company.Email;
                        reportHeader["CompanyPhone"] = company.Phone;
                        reportHeader["CompanyAddress"] = company.AddressText;
                        _companies ??= [];
                        if (!_companies.Any(x => x.Id == company.Id))
                        {
                            _companies.Add(company);
                        }
                    }
                }
                // Header and title are kept on the entry so DownloadCsv can write the CSV from it
                // without rebuilding them.
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);
                // Daily has one layout; Monthly and Yearly pick the general or by-currency file
                // from the group. When no branch matches, the file name stays whatever the entry
                // already held.
                if (template == GeneralLedgerTemplate.Daily)
                {
                    Caching[template].ReportFileName = ReportFileName[template];
                }
                else if (template == GeneralLedgerTemplate.Monthly && group == GeneralLedgerGroupTemplate.GenernalTemplate)
                {
                    Caching[template].ReportFileName = ReportFileName[GeneralLedgerTemplate.MonthlyGenernal];
                }
                else if (template == GeneralLedgerTemplate.Monthly && group == GeneralLedgerGroupTemplate.ByCurrencyTemplate)
                {
                    Caching[template].ReportFileName = ReportFileName[GeneralLedgerTemplate.MonthlyByCurrency];
                }
                else if (template == GeneralLedgerTemplate.Yearly && group == GeneralLedgerGroupTemplate.GenernalTemplate)
                {
                    Caching[template].ReportFileName = ReportFileName[GeneralLedgerTemplate.YearlyGenernal];
                }
                else if (template == GeneralLedgerTemplate.Yearly && group == GeneralLedgerGroupTemplate.ByCurrencyTemplate)
                {
                    Caching[template].ReportFileName = ReportFileName[GeneralLedgerTemplate.YearlyByCurrency];
                }
                // Builds the Crystal document from the data lists and header values, then sets its
                // summary title from the cached title.
                ReportDocument rp = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                rp.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return rp;
            });
            // Runs after the await, back on the calling context, with the document built in the
            // background.
            viewer.View(report);
        }

        private bool inValid()
        {
            // The non-short-circuit | makes all three validators run every time instead of
            // stopping at the first unselected control.
            if (
                    !Validator.IsSelected(cboReport, TabAlignment.Right)
                    | !Validator.IsSelected(dtpPeroid, TabAlignment.Right)
                    | !Validator.IsSelected(cboCompany, TabAlignment.Right))
            {
                return true;
            }
            return false;
        }

        private void Bind()
        {
            this.cboReport.SetDataSource<GeneralLedgerTemplate>(string.Empty, GeneralLedgerTemplate.MonthlyGenernal, GeneralLedgerTemplate.MonthlyByCurrency, GeneralLedgerTemplate.YearlyGenernal, GeneralLedgerTemplate.YearlyByCurrency);
            // Daily is preselected here; the change handler is not attached yet, so this does not
            // load the picker.
            this.cboReport.SelectedValue = GeneralLedgerTemplate.Daily;
            this.cboReport.DropDownWidth = 230;
            this.cboTemplate.SetDataSource<GeneralLedgerGroupTemplate>(string.Empty);
            this.cboTemplate.SelectedValue = GeneralLedgerGroupTemplate.GenernalTemplate;
            // Stays hidden until cboReport_SelectedIndexChanged shows it for a report type other
            // than value 0.
            this.cboTemplate.Visible = false;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private async void GeneralLedgerPage_Load(object sender, EventArgs e)
        {
            // Loads the companies granted to the current user and preselects the session's
            // company. When the call returns null the combo stays empty and inValid rejects every
            // view and download.
            var companies = await viewer.RunAsync(() => TBaseAPILogic<UserGrant, int, UserGrantAPI>.Instance.BranchCompanyByUserId(ShareAPI.Instance.User.Id));
            if (companies != null)
            {
                cboCompany.SetDataSource(companies);
                cboCompany.SelectedValue = ShareAPI.Instance.Company.Id;
            }
        }

        public async void Reload()
        {
            if (!_isLoaded)
            {
                // Set before the await, so a second call during the fetch does nothing.
                _isLoaded = true;
                DateTime maxDate = await viewer.RunAsync(() =>
                {
                    return TBaseAPILogic<BaseModel, int, PowerReportAPI>.Instance.GetReportLastRunDate(Domain.Enums.Report.Report_401);
                });
                // Seeds the Daily period from range mode None and the last run date, then runs the
                // report-type handler directly because it was not attached when Bind chose Daily.
                dtpPeroid.CustomDateRang = CustomDateRang.None;
                DateTimePeroid peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                _reportPeroid[GeneralLedgerTemplate.Daily] = peroid;
                cboReport_SelectedIndexChanged(cboReport, EventArgs.Empty);
            }
        }

        public async void DownloadCsv()
        {
            if (inValid()) return;
            GeneralLedgerTemplate template = cboReport.SelectedValue == null
                        ? GeneralLedgerTemplate.Daily
                        : (GeneralLedgerTemplate)cboReport.SelectedValue;
            GeneralLedgerGroupTemplate group = cboTemplate.SelectedValue == null
                        ? GeneralLedgerGroupTemplate.GenernalTemplate
                        : (GeneralLedgerGroupTemplate)cboTemplate.SelectedValue;
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            // Used only when no cached entry exists and the rows must be fetched.
            Dictionary<string, object> header = GetReportHeader(template);
            // The key is cast to GeneralLedgerTemplate before comparing, so matching is by value;
            // a hit needs both the same template and the same serialized period and company.
            KeyValuePair<Enum, ReportCaching> cache = Caching.FirstOrDefault(x => (GeneralLedgerTemplate)x.Key == template && x.Value.JsonParam == js);
            bool state = await btnDownLoadCsv.RunAsync(() =>
            {
                // A hit with an empty FileCSV, never written or cleared by a group change, writes
                // the CSV from the cached rows; a hit whose path is already set reuses that file.
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        if (template == GeneralLedgerTemplate.Daily)
                        {
                            WriteCsvData(template, cache.Value);
                        }
                        else if (template == GeneralLedgerTemplate.Monthly && group == GeneralLedgerGroupTemplate.GenernalTemplate)
                        {
                            WriteCsvData(GeneralLedgerTemplate.MonthlyGenernal, cache.Value);
                        }
                        else if (template == GeneralLedgerTemplate.Monthly && group == GeneralLedgerGroupTemplate.ByCurrencyTemplate)
                        {
                            WriteCsvData(GeneralLedgerTemplate.MonthlyByCurrency, cache.Value);
                        }
                        else if (template == GeneralLedgerTemplate.Yearly && group == GeneralLedgerGroupTemplate.GenernalTemplate)
                        {
                            WriteCsvData(GeneralLedgerTemplate.YearlyGenernal, cache.Value);
                        }
                        else if (template == GeneralLedgerTemplate.Yearly && group == GeneralLedgerGroupTemplate.ByCurrencyTemplate)
                        {
                            WriteCsvData(GeneralLedgerTemplate.YearlyByCurrency, cache.Value);
                        }
                    }
                }
                else
                {
                    // A miss fetches the rows, which registers a fresh entry under template, then
                    // attaches header and title to it before writing.
                    _ = GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = ResourceHelper.Translate(template);
                    ReportCaching currReport = Caching[template];
                    if (template == GeneralLedgerTemplate.Daily)
                    {
                        WriteCsvData(template, currReport);
                    }
                    else if (template == GeneralLedgerTemplate.Monthly && group == GeneralLedgerGroupTemplate.GenernalTemplate)
                    {
                        WriteCsvData(GeneralLedgerTemplate.MonthlyGenernal, currReport);
                    }
                    else if (template == GeneralLedgerTemplate.Monthly && group == GeneralLedgerGroupTemplate.ByCurrencyTemplate)
                    {
                        WriteCsvData(GeneralLedgerTemplate.MonthlyByCurrency, currReport);
                    }
                    else if (template == GeneralLedgerTemplate.Yearly && group == GeneralLedgerGroupTemplate.GenernalTemplate)
                    {
                        WriteCsvData(GeneralLedgerTemplate.YearlyGenernal, currReport);
                    }
                    else if (template == GeneralLedgerTemplate.Yearly && group == GeneralLedgerGroupTemplate.ByCurrencyTemplate)
                    {
                        WriteCsvData(GeneralLedgerTemplate.YearlyByCurrency, currReport);
                    }
                }
                // False when WriteCsvData found no rows of the expected type and left FileCSV
                // empty; nothing is exported then.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (state)
            {
                ReportCaching cachedReport = Caching[template];
                // Runs after the await, using the stored file path and title.
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(cachedReport.FileCSV, btnDownLoadCsv, cachedReport.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            // Never null: invalid input or a template without a branch yields an empty dictionary.
            Dictionary<string, object> header = [];
            if (inValid())
            {
                return header;
            }
            List<int> companyIds = [ShareAPI.Instance.Branch.CompanyId];
            var header1 = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                _Company = companyIds.Select(x => new { Id = x })
            };
            var header2 = new
            {
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                _Company = companyIds.Select(x => new { Id = x })
            };
            var header3 = new
            {
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                _Company = companyIds.Select(x => new { Id = x })
            };
            var monthly = dtpPeroid.Text;
            var yearly = dtpPeroid.Text;
            if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Daily)
            {
                // Daily passes the range bounds as D1 and D2.
                header = new Dictionary<string, object> { { "D1", header1.FromDate }, { "D2", header1.ToDate } };
            }
            else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Monthly)
            {
                // DayEndOfMonth is the day count of ToDate's month, e.g. 29 for February in a leap
                // year and 30 for April; Month is that month's name in
                // FormatHelper.CurrentCulture.
                header = new Dictionary<string, object> { { "Monthly", monthly }, { "DayEndOfMonth", DateTime.DaysInMonth(dtpPeroid.SelectedPeroid.ToDate.Year, dtpPeroid.SelectedPeroid.ToDate.Month) }, { "Month", FormatHelper.CurrentCulture.DateTimeFormat.GetMonthName(dtpPeroid.SelectedPeroid.ToDate.Month) } };
            }
            else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Yearly)
            {
                // Like Monthly, the label is the picker's display text.
                header = new Dictionary<string, object> { { "Yearly", yearly } };
            }
            return header;
        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            // Callers treat this empty result as failed validation.
            string js = "";
            if (inValid())
            {
                return js;
            }
            dynamic param = null;
            // The selected company, or 0 when none is selected; it is serialized as a one-item
            // _Company array of objects with an Id.
            List<int> companyIds = [(int)(cboCompany.SelectedValue ?? 0)];
            var header1 = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                _Company = companyIds.Select(x => new { Id = x })
            };
            var header2 = new
            {
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                _Company = companyIds.Select(x => new { Id = x })
            };
            var header3 = new
            {
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                _Company = companyIds.Select(x => new { Id = x })
            };
            // Daily sends both bounds; Monthly and Yearly send only ToDate. Any other value leaves
            // param null, and that null is what gets serialized.
            if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Daily)
            {
                param = header1;
            }
            else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Monthly)
            {
                param = header2;
            }
            else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Yearly)
            {
                param = header3;
            }
            // The resulting string is also the cache key, so the same dates and company produce
            // the same JSON and reuse cached rows.
            return await btnView.RunAsync(() => TBaseAPILogic<BaseModel, int, CustomerCoreReportAPI>.Instance.Serializer.Serialize(param));
        }

        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            // Returns the stored lists when an entry with this key and JSON is found.
            KeyValuePair<Enum, ReportCaching> cache = Caching.FirstOrDefault(x => x.Key == template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            // The list holds the report rows first, when the template has a branch, then the
            // currency list; WriteCsvData finds the rows by element type.
            List<IEnumerable> dataSource = [];
            if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Daily)
            {
                var d = TBaseAPILogic<BaseModel, int, GLReportAPI>.Instance.DailyGeneralLedgerDynamicReport(js);
                dataSource.Add(d);
            }
            else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Monthly)
            {
                var r = TBaseAPILogic<BaseModel, int, GLReportAPI>.Instance.MonthlyGeneralLedgerDynamicReport(js);
                dataSource.Add(r);
            }
            else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Yearly)
            {
                var r = TBaseAPILogic<BaseModel, int, GLReportAPI>.Instance.YearlyGeneralLedgerDynamicReport(js);
                dataSource.Add(r);
            }
            dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
            // The new entry starts with an empty FileCSV, so the next download writes the file
            // from these rows.
            Caching[template] = new ReportCaching { DataSource = dataSource, FileCSV = "", JsonParam = js };
            return dataSource;
        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // template is Daily or a group-specific value here. The written path is always stored
            // on the plain entry, Daily, Monthly or Yearly, which is the same entry as cache.
            Dictionary<string, object> header = cache.ReportHeader;
            var reportName = cache.ReportTitle;
            string outputFile = "";
            if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.Daily)
            {
                var source = cache.DataSource.OfType<List<DailyGeneralLedgerReportModel>>().FirstOrDefault();
                // No rows of this type: return without touching FileCSV, so DownloadCsv sees an
                // empty path and skips the export.
                if (source == null) { return; }
                // Sorted by currency and then ledger code, so rows of one currency are contiguous.
                source = [.. source.OrderBy(x => x.CurrencyId).ThenBy(x => x.LedgerCode)];
                // A group join followed by DefaultIfEmpty acts as a left join: rows whose
                // CurrencyId has no match are kept with an empty Currency instead of being
                // dropped.
                var query = from d in source
                            join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                            from dccy in currencydata.DefaultIfEmpty()
                            select new
                            {
                                Currency = dccy == null ? "" : dccy.Code,
                                LedgerCode = d.LedgerCode,
                                Ledger = d.Ledger,
                                Trans = d.Trans,
                                Amount = d.Amount,
                            };
                outputFile = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, query, reportName);
                Caching[GeneralLedgerTemplate.Daily].FileCSV = outputFile;
            }
            else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.MonthlyGenernal || (GeneralLedgerTemplate)template == GeneralLedgerTemplate.MonthlyByCurrency)
            {
                var source = cache.DataSource.OfType<List<MonthlyGeneralLedgerReportModel>>().FirstOrDefault();
                if (source == null) { return; }
                if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.MonthlyGenernal)
                {
                    // The general layout sorts by ledger code alone, mixing currencies; the
                    // by-currency layout sorts as Daily does.
                    source = [.. source.OrderBy(x => x.LedgerCode)];
                }
                else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.MonthlyByCurrency)
                {
                    source = [.. source.OrderBy(x => x.CurrencyId).ThenBy(x => x.LedgerCode)];
                }
                var query = from d in source
                            join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                            from dccy in currencydata.DefaultIfEmpty()
                            select new
                            {
                                Currency = dccy == null ? "" : dccy.Code,
                                LedgerCode = d.LedgerCode,
                                Ledger = d.Ledger,
                                Total = d.Total,
                                D1 = d.D1,
                                D2 = d.D2,
                                D3 = d.D3,
                                D4 = d.D4,
                                D5 = d.D5,
                                D6 = d.D6,
                                D7 = d.D7,
                                D8 = d.D8,
                                D9 = d.D9,
                                D10 = d.D10,
                                D11 = d.D11,
                                D12 = d.D12,
                                D13 = d.D13,
                                D14 = d.D14,
                                D15 = d.D15,
                                D16 = d.D16,
                                D17 = d.D17,
                                D18 = d.D18,
                                D19 = d.D19,
                                D20 = d.D20,
                                D21 = d.D21,
                                D22 = d.D22,
                                D23 = d.D23,
                                D24 = d.D24,
                                D25 = d.D25,
                                D26 = d.D26,
                                D27 = d.D27,
                                D28 = d.D28,
                                D29 = d.D29,
                                D30 = d.D30,
                                D31 = d.D31,
                            };
                outputFile = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, query, reportName);
                // Stored under Monthly rather than the group key passed in, because View and
                // DownloadCsv read Caching[Monthly].
                Caching[GeneralLedgerTemplate.Monthly].FileCSV = outputFile;
            }
            else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.YearlyGenernal || (GeneralLedgerTemplate)template == GeneralLedgerTemplate.YearlyByCurrency)
            {
                var source = cache.DataSource.OfType<List<YearlyGeneralLedgerReportModel>>().FirstOrDefault();
                if (source == null) { return; }
                if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.YearlyGenernal)
                {
                    // Same sorting rule as the monthly layouts: ledger code only for general,
                    // currency first for by-currency.
                    source = [.. source.OrderBy(x => x.LedgerCode)];
                }
                else if ((GeneralLedgerTemplate)template == GeneralLedgerTemplate.YearlyByCurrency)
                {
                    source = [.. source.OrderBy(x => x.CurrencyId).ThenBy(x => x.LedgerCode)];
                }
                var query = from d in source
                            join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                            from dccy in currencydata.DefaultIfEmpty()
                            select new
                            {
                                Currency = dccy == null ? "" : dccy.Code,
                                LedgerCode = d.LedgerCode,
                                Ledger = d.Ledger,
                                Total = d.Total,
                                Jan = d.Jan,
                                Feb = d.Feb,
                                Mar = d.Mar,
                                Apr = d.Apr,
                                May = d.May,
                                Jun = d.Jun,
                                Jul = d.Jul,
                                Aug = d.Aug,
                                Sep = d.Sep,
                                Oct = d.Oct,
                                Nov = d.Nov,
                                Dec = d.Dec
                            };
                outputFile = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, query, reportName);
                // Stored under Yearly, the key DownloadCsv reads back after this returns.
                Caching[GeneralLedgerTemplate.Yearly].FileCSV = outputFile;
            }
        }
    }
}
