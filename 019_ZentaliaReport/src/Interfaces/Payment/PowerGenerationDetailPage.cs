/*
 * Builds and exports a power generation report for the chosen template, period and filters. Both
 * View and DownloadCsv first run inValid, then turn the period and the branch, tariff and
 * transformer selections into a JSON parameter, and pass it to GetDataSource. GetDataSource calls
 * the PowerReportAPI method for that template and stores the result in Caching, one entry per
 * template, keyed by that JSON. View loads a report from the cached data. DownloadCsv reuses the
 * same entry and writes a gzipped CSV into it once. Reload must fill the period picker before a
 * valid request can be made.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Report.Interfaces.Payment
{
    public partial class PowerGenerationDetailPage : ExPage, IPageReport, ICachedReport
    {
        #region Form Event

        /// <summary>
        /// The constructor creates dig inside InitAdvanceFilter, and Find uses it. initEvent
        /// connects Find to btnAdvanceSearch, so dig exists before any click can reach it.
        /// </summary>
        public PowerGenerationDetailPage()
        {
            InitializeComponent();
            Bind();
            InitAdvanceFilter();
            initEvent();
        }

        #endregion

        #region local Variable
        /// <summary>
        /// Maps each filter control's Name to the control. The same dictionary is given to
        /// IniAdvanceFilter and to the CustomAdvanceFilter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;

        private CustomAdvanceFilter dig;

        /// <summary>
        /// Branch filter, whose list comes from a ShareAPI Branch search. InitAdvanceFilter sets
        /// its starting value to the current branch.
        /// </summary>
        ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = nameof(cboBranch),
            DataSourceFn = p =>
                ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch
        };

        /// <summary>
        /// The tariff search is limited to the current company's Id, which is read each time a
        /// search parameter is built.
        /// </summary>
        ExSearchListCombo cboTariff = new ExSearchListCombo
        {
            Name = nameof(cboTariff),
            DataSourceFn = p =>
                 ShareAPI.Instance.Search<Tariff>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TariffSearch() { CompanyId = ShareAPI.Instance.Company.Id },
            TextAll = Resources.Tariff
        };

        /// <summary>
        /// InitAdvanceFilter replaces this SearchParamFn so that transformers are searched by the
        /// selected branch or branches.
        /// </summary>
        ExSearchListCombo cboTransformer = new ExSearchListCombo
        {
            Name = nameof(cboTransformer),
            DataSourceFn = p =>
                ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Resources.Transformer
        };

        /// <summary>
        /// Holds one ReportCaching per template, and each entry matches only one JSON parameter.
        /// Running the same template with other filters replaces the older entry instead of adding
        /// a new one.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Gives the report file that ReportHelper.Load opens for each template. View copies it
        /// into the cache entry.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            {PowerGenerationTemplate.Detail,"PowerGenerationReport" },
            {PowerGenerationTemplate.Tariff,"PowerGenerationByTariff" },
            {PowerGenerationTemplate.Transformer,"PowerGenerationByTransformer" },
            {PowerGenerationTemplate.TransformerTariff,"PowerGenerationByTransformerTariff" },
        };
        /// <summary>
        /// Makes Reload fill the period picker only on its first call.
        /// </summary>
        private bool _isLoaded = false;
        #endregion
        #region Method

        public async void View()
        {
            // inValid checks that cboTemplate has a selection, so the cast on the next line
            // expects SelectedValue to hold a PowerGenerationTemplate.
            if (inValid()) return;
            var template = (PowerGenerationTemplate)cboTemplate.SelectedValue;

            var reportHeader = GetReportHeader(template);
            var js = await GetJsonParamAsync(template);
            // An empty string means GetJsonParamAsync found the input invalid.
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var report = await btnView.RunAsync(() =>
            {
                // GetDataSource either reuses or creates Caching[template], so the entry exists
                // for the assignments that follow.
                var dataSource = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = template.Translate();
                Caching[template].ReportFileName = ReportFileName[template];
                var reportV = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                reportV.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return reportV;
            });

            viewer.View(report);
        }
     
        /// <summary>
        /// inValid sets this only when a period is selected but the template or one of the three
        /// filters is not. Find reads it to show a message on the advance search button.
        /// </summary>
        private bool _isAdvanceInvalid = false;

        private bool inValid()
        {
            _isAdvanceInvalid = false;
            // A missing period returns true without setting _isAdvanceInvalid.
            if (!dtpPeroid.IsSelected())
            {
                return true;
            }

            // The non-short-circuit | makes all four IsSelected calls run, even after one of them
            // has already failed.
            if (!cboTemplate.IsSelected() |
                !cboBranch.IsSelected() |
                !cboTariff.IsSelected() |
                !cboTransformer.IsSelected())
            {
                _isAdvanceInvalid = true;
                return true;
            }

            return false;
        }

        private void initEvent()
        {
            btnAdvanceSearch.Click += (s, e) => Find();
        }

        private void Bind()
        {
            cboTemplate.SetDataSource<PowerGenerationTemplate>("");
            // Detail is the template selected at start.
            cboTemplate.SelectedValue = PowerGenerationTemplate.Detail;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void MTDStatisticSummaryPage_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The first call asks for the PowerGeneration report's last run date while the viewer
        /// shows it is busy. It then adds the standard periods and a month-to-date custom period,
        /// all bounded by that date, and selects ThisWeek.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                // The flag is set before the await, so a second call made while the first is
                // waiting cannot add the periods twice.
                _isLoaded = true;
                var maxDate = await viewer.RunAsync(() =>
                    PowerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.PowerGeneration));
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisWeek);
            }
        }

        public async void DownloadCsv()
        {
            if (inValid()) return;
            var template = (PowerGenerationTemplate)cboTemplate.SelectedValue;
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = GetReportHeader(template);
            // When no entry matches, FirstOrDefault on the dictionary returns a default pair whose
            // Value is null.
            var cache = Caching.FirstOrDefault(x => (PowerGenerationTemplate)x.Key == template && x.Value.JsonParam == js);

            var res = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    // On a cache hit, the CSV is written only if FileCSV is still the "" that
                    // GetDataSource stored.
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // On a miss, GetDataSource creates Caching[template]. Header and title are
                    // then stored because WriteCsvData reads them from the entry.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = template.Translate();
                    WriteCsvData(template, Caching[template]);
                }

                // This is false when WriteCsvData found no list of the expected type and left
                // FileCSV as "".
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (res)
            {
                var ca = Caching[template];
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(ca.FileCSV, btnDownLoadCsv, ca.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public void Find()
        {
            btnAdvanceSearch.HideValidation();
            // The dialog's result is ignored. Only the validation state matters afterwards.
            if (dig.ShowDialog() == DialogResult.OK)
            {
            }

            // The flag reflects the latest call to inValid, and the dialog also holds inValid as a
            // callback.
            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Resources.MsgPleaseSelectValue);
            }
        }

        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            // Until the branch selection changes, transformers are searched by a single BranchId,
            // which is 0 when no branch is selected.
            cboTransformer.SearchParamFn = () => new TransformerSearch
            {
                BranchId = (int?)cboBranch.SelectedValue ?? 0
            };
            _advanceFilters = new Dictionary<string, Control>()
            {
                { cboBranch.Name, cboBranch},
                { cboTransformer.Name, cboTransformer},
                { cboTariff.Name, cboTariff}
            };
            _advanceFilters.IniAdvanceFilter();

            dig = new CustomAdvanceFilter(_advanceFilters, inValid);

            // Each search combo gets a handle so that SelectedValue can be set. SelectedValue is
            // then set to the Id of the first selected item, when there is one.
            foreach (var c in _advanceFilters.Values)
            {
                if (c is ExSearchListCombo cboSearch)
                {
                    if (!c.IsHandleCreated)
                    {
                        c.CreateControl();
                    }
                    if (cboSearch.SelectedItems.Any())
                    {
                        cboSearch.SelectedValue = cboSearch.SelectedItems[0].Id;
                    }
                }
            }
            // When the branch changes, transformers are searched by every selected branch Id, and
            // the transformer combo's TextAll is set back to the Transformer text. A SelectedIndex
            // of -1 leaves the previous search in place.
            cboBranch.SelectedIndexChanged += (s, e) =>
            {
                if (cboBranch.SelectedIndex == -1) return;
                cboTransformer.SearchParamFn = () => new TransformerSearch
                {
                    BranchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList()
                };
                cboTransformer.TextAll = Resources.Transformer;
            };

        }

        /// <summary>
        /// Returns an empty dictionary when inValid fails. Otherwise it returns the period bounds
        /// as D1 and D2, plus the displayed text of each filter. The template argument is not used.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var data = new Dictionary<string, object>();
            if (inValid())
            {
                return data;
            }
            var vBranch = cboBranch.Text;
            var vTariff = cboTariff.Text;
            var vTransformer = cboTransformer.Text;

            data = new Dictionary<string, object>
                {
                    {"D1", dtpPeroid.SelectedPeroid.FromDate},
                    {"D2", dtpPeroid.SelectedPeroid.ToDate},
                    {"Branch", vBranch},
                    {"Tariff", vTariff},
                    {"Transformer",vTransformer}
                };
            return data;


        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";
            if (inValid())
            {
                return js;
            }
            // If any selected branch has Id 0, the branch list is replaced by every authorized
            // branch of the selected company. The cast to dynamic gives the two branches of the
            // conditional a common type.
            var branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0) ?

            (dynamic)(await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany
                .Select(x => new
                {
                    Id = x.Id
                }))) :
             cboBranch.SelectedItems.Select(x => new
             {
                 Id = x.Id
             });

            // The serialized form of this object is both the API parameter and the key used to
            // match cache entries.
            var param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = branchIds,
                TariffIds = cboTariff.SelectedItems.Select(x => new
                {
                    Id = x.Id
                }),
                TransformerIds = cboTransformer.SelectedItems.Select(x => new
                {
                    Id = x.Id
                })
            };
            // Serialization runs through btnView.RunAsync, even when DownloadCsv is the caller.
            js = await btnView.RunAsync(() => PowerReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// Returns the cached list when the template and JSON match. Otherwise it calls the
        /// template's API method and wraps the result as the single element of a list.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var cache = Caching.FirstOrDefault(x => (PowerGenerationTemplate)x.Key == (PowerGenerationTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }

            var dataSource = new List<IEnumerable>();
            if ((PowerGenerationTemplate)template == PowerGenerationTemplate.Detail)
            {
                dataSource.Add(PowerReportAPI.Instance.PowerGenerationDetail(js));

            }
            else if ((PowerGenerationTemplate)template == PowerGenerationTemplate.Tariff)
            {
                dataSource.Add(PowerReportAPI.Instance.PowerGenerationByTariff(js));

            }
            else if ((PowerGenerationTemplate)template == PowerGenerationTemplate.Transformer)
            {
                dataSource.Add(
                    PowerReportAPI.Instance.PowerGenerationByTransformer(js));

            }
            else if ((PowerGenerationTemplate)template == PowerGenerationTemplate.TransformerTariff)
            {
                dataSource.Add(PowerReportAPI.Instance.PowerGenerationByTransformerTariff(js));
            }


            // This replaces any earlier entry for the template. Setting FileCSV to "" marks that
            // no CSV has been written for the new data.
            Caching[template] = new ReportCaching
            {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js
            };
            return dataSource;
        }

        /// <summary>
        /// Picks the data list by the model type the template's API returns, sorts it, keeps
        /// selected columns, and gzips it into CSV with the header. The result goes into
        /// Caching[template] rather than into the cache argument, and DownloadCsv passes that same
        /// entry.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // The "AllBranch" key is dropped from the CSV header.
            var reportHeader = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var ReportTitle = cache.ReportTitle;
            var fileCSV = "";

            if ((PowerGenerationTemplate)template == PowerGenerationTemplate.Detail)
            {
                var dataPowerGenerationDetail = cache.DataSource.OfType<List<PowerGenerationDetailReportModel>>()
                    .FirstOrDefault();
                // If there is no list of this type, the method returns early and FileCSV stays as
                // it was.
                if (dataPowerGenerationDetail == null) { return; }
                // Rows are sorted by transformer, then by consumer code within a transformer, then
                // by billing date within a consumer.
                dataPowerGenerationDetail = dataPowerGenerationDetail.OrderBy(x => x.Transformer)
                    .ThenBy(x => x.ConsumerCode)
                    .ThenBy(x => x.BillingDate).ToList();
                var dataSource = dataPowerGenerationDetail.Select(d => new
                {
                    d.BranchCode,
                    d.ConsumerCode,
                    Consumer = d.Consumer,
                    d.MeterCode,
                    d.Transformer,
                    BillingDate = d.BillingDate.ToShortDateString(),
                    d.TariffCode,
                    d.MeterClassString,
                    d.Quantity,
                }).ToList();

                fileCSV = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, dataSource, ReportTitle);
            }

            else if ((PowerGenerationTemplate)template == PowerGenerationTemplate.Transformer)
            {
                var dataPowerGenerationByTransformer = cache.DataSource.OfType<List<PowerGenerationByTransformerReportModel>>()
                      ?.FirstOrDefault();
                if (dataPowerGenerationByTransformer == null) { return; }
                // Transformer totals are sorted by transformer only.
                dataPowerGenerationByTransformer = dataPowerGenerationByTransformer.OrderBy(x => x.Transformer).ToList();

                var dataSource = dataPowerGenerationByTransformer.Select(d => new
                {
                    d.BranchCode,
                    d.Transformer,
                    d.TariffCode,
                    d.Quantity,
                }).ToList();
                fileCSV = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, dataSource, ReportTitle);
            }
            else if ((PowerGenerationTemplate)template == PowerGenerationTemplate.TransformerTariff)
            {
                var dataPowerGenerationByTransformerTariff = cache.DataSource.OfType<List<PowerGenerationByTransformerTariffReportModel>>()
                      ?.FirstOrDefault();
                if (dataPowerGenerationByTransformerTariff == null) { return; }
                // The per-tariff columns stay in the order that is written here.
                dataPowerGenerationByTransformerTariff = dataPowerGenerationByTransformerTariff.OrderBy(x => x.Transformer).ToList();

                var dataSource = dataPowerGenerationByTransformerTariff.Select(d => new
                {
                    d.BranchCode,
                    d.Transformer,
                    d.SOLRAZO1,
                    d.SOLRAZO2,
                    d.SOLRAZO3,
                    d.SOLRAZO4,
                    d.SOLRAZO5,
                    d.SOLRAZO6,
                    d.IND2,
                    d.OtherkWh,
                    d.OtherkVar,
                }).ToList();
                fileCSV = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, dataSource, ReportTitle);
            }
            else if ((PowerGenerationTemplate)template == PowerGenerationTemplate.Tariff)
            {
                var dataPowerGenerationByTariff = cache.DataSource.OfType<List<PowerGenerationByTariffReportModel>>()
                      ?.FirstOrDefault();
                if (dataPowerGenerationByTariff == null) { return; }
                // Tariff rows are sorted by tariff code.
                dataPowerGenerationByTariff = dataPowerGenerationByTariff.OrderBy(x => x.TariffCode).ToList();

                var dataSource = dataPowerGenerationByTariff.Select(d => new
                {
                    d.TariffCode,
                    d.Tariff,
                    d.Transformer,
                    d.Consumer,
                    d.Quantity,
                }).ToList();
                fileCSV = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, dataSource, ReportTitle);

            }
            // This stays "" if the template matches none of the branches above.
            Caching[template].FileCSV = fileCSV;
        }

        #endregion        

    }
}
