/*
 * Lets the user pick one of two monitor report templates, a period, a status and either a job
 * schedule or reports, then shows the result as a Crystal report or exports it as CSV. View and
 * DownloadCsv follow the same path: InValid checks the inputs, GetJsonParamAsync turns them into a
 * JSON string, and GetDataSource fetches the rows or reuses them. Caching holds at most one entry
 * per template, keyed by the template and matched on that exact JSON string, so changing any
 * filter replaces the entry. WriteCsvData fills the entry's FileCSV lazily from its DataSource,
 * ReportHeader and ReportTitle. The period picker only gets its items in Reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Audit
{
    /// <summary>
    /// Monitor Report Page
    /// </summary>
    public partial class MonitorReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// bool is Loaded
        /// </summary>
        private bool _isLoaded = false;

        /// <summary>
        /// Gets or sets caching
        /// </summary>
        /// <value>
        /// The caching.
        /// </value>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Gets or sets the report file name.
        /// </summary>
        /// <value>
        /// The report file name.
        /// </value>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            { MonitorReportTemplate.AgentSchedule, "MonitorReport" },
            { MonitorReportTemplate.ReportRun, "MonitorReportRunReport" },
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="MonitorReportPage"/> class.
        /// </summary>
        public MonitorReportPage()
        {
            // InitializeComponent must come first because Bind and initEvent use the controls it
            // creates. Bind is async void, so the constructor returns before the schedule list has
            // loaded.
            InitializeComponent();
            Bind();
            initEvent();
        }

        /// <summary>
        /// View
        /// </summary>
        public async void View()
        {
            if (InValid()) return;
            // The boxed SelectedValue is cast back to the enum, and AgentSchedule is used when
            // nothing is selected.
            MonitorReportTemplate template = (MonitorReportTemplate)(cboTemplate.SelectedValue ?? MonitorReportTemplate.AgentSchedule);
            Dictionary<string, object> reportHeader = GetReportHeader(template);
            // The JSON string is both the API parameter and the cache key. An empty string stops
            // the view.
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            // GetDataSource may replace Caching[template] with a new entry, so the header, title
            // and file name are set only after it runs. Setting them earlier would leave them on
            // the discarded entry.
            var report = await btnView.RunAsync(() =>
            {
                // GetDataSource DataSources
                var dataSources = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = template.Translate();
                Caching[template].ReportFileName = ReportFileName[template];

                // Load Report
                var document = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSources, reportParameters: reportHeader);
                document.SummaryInfo.ReportTitle = this.Caching[template].ReportTitle;
                return document;
            });
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        /// <summary>
        /// Validate Input
        /// </summary>
        /// <returns></returns>
        private bool InValid()
        {
            // The non-short-circuit | runs both checks even after one fails. The status's "all" item
            // (no value) is sent as -1, every status.
            if (!Validator.IsSelected(this.dtpPeroid, TabAlignment.Right)
                | !Validator.IsSelected(cboSchedule, TabAlignment.Right))
            {
                // True means invalid, so callers stop.
                return true;
            }

            return false;
        }


        /// <summary>
        /// Bind
        /// </summary>
        private async void Bind()
        {
            cboTemplate.SetDataSource<MonitorReportTemplate>();
            // initEvent runs after Bind, so this selection does not raise the visibility handler.
            // The designer's initial state, with cboReport hidden and cboSchedule shown, already
            // matches AgentSchedule.
            cboTemplate.SelectedValue = MonitorReportTemplate.AgentSchedule;
            cboStatus.SetDataSource<MonitorReportStatus>(Resources.Status);

            var schedule = await viewer.RunAsync(() =>
            {
                // The schedule list is the JSON array stored in the Value of a report setting,
                // deserialized into ReportScheduleConfig items. It runs under the viewer's loading
                // state.
                var setting = TBaseAPILogic<BaseModel, int, MonitorReportAPI>.Instance.FindSettingByKey(Domain.Enums.ReportSettingKey.JobScheduleConfigip);
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<ReportScheduleConfig>>(setting.Value);
            });

            // The textAll item sits beside the schedules. GetJsonParamAsync sends an empty Job
            // whenever the selected value is 0.
            cboSchedule.SetDataSource(schedule, textAll: Resources.Job);

            // The report combo gets its items through these callbacks, searching with a fresh
            // ReportSearch each time, instead of a fixed list.
            this.cboReport.DataSourceFn = p => ReportAPI.Instance.Search(p).ToDropDownItemModelList();
            this.cboReport.SearchParamFn = () => new ReportSearch();
            this.cboReport.TextAll = Resources.Report;
        }

        /// <summary>
        /// Handles the Click event of the btnView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnView_Click(object sender, EventArgs e)
        {
            this.View();
        }

        /// <summary>
        /// Inits the event.
        /// </summary>
        private void initEvent()
        {
            // The Load handler is empty, so setup happens in Bind and Reload.
            this.Load += this.CancelCashCollectionTotalPage_Load;
            cboTemplate.SelectedIndexChanged += CboTemplate_SelectedIndexChanged;
        }

        /// <summary>
        /// Handles the Load event of the CancelCashCollectionTotalPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CancelCashCollectionTotalPage_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Finds this instance.
        /// </summary>
        public void Find()
        {

        }

        /// <summary>
        /// Override Reload Method
        /// </summary>
        public async void Reload()
        {
            // The flag makes later Reload calls do nothing, so the period items are not appended a
            // second time.
            if (!_isLoaded)
            {
                _isLoaded = true;

                DateTime maxDate = DateTime.Now;
                this.dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                // Both the standard periods and the month-to-date custom period are computed
                // against the same now. SetMaxDate then keeps picks from going past it.
                List<DateTimePeroid> peroids = ExReportDatePicker.GetPeroids(maxDate);
                DateTimePeroid customPeroid = ExReportDatePicker.GetPeriod(this.dtpPeroid.CustomDateRang, maxDate);

                this.dtpPeroid.SetMaxDate(maxDate);
                this.dtpPeroid.Items.AddRange(peroids.ToArray());
                this.dtpPeroid.Items.Add(customPeroid);

                // Today is selected, even though the custom range added above is month-to-date.
                this.dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
        }

        /// <summary>
        /// DownloadCsv
        /// </summary>
        public async void DownloadCsv()
        {
            if (InValid()) return;
            MonitorReportTemplate template = (MonitorReportTemplate)(cboTemplate.SelectedValue ?? MonitorReportTemplate.AgentSchedule);
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            // GetReportHeader
            var header = GetReportHeader(template);
            // GetCaching
            var cache = Caching.FirstOrDefault(x => (MonitorReportTemplate)x.Key == template && x.Value.JsonParam == js);
            bool result = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    // check has csv data
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // GetDataSource
                    this.GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = template.Translate();

                    WriteCsvData(template, Caching[template]);
                }
                // This is false when WriteCsvData found no matching row list, since FileCSV then
                // stays empty and nothing is exported.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (result)
            {
                var value = Caching[template];
                // The stored CSV content is handed to the export helper, with the report title,
                // once the background work has finished.
                Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        /// <summary>
        /// ButtonLoading DownLoadCsv Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Event Change cboTemplate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, meaning nothing is selected, is ignored rather than cast.
            if (cboTemplate.SelectedIndex == -1)
            {
                return;
            }
            else if ((MonitorReportTemplate)cboTemplate.SelectedValue == MonitorReportTemplate.AgentSchedule)
            {
                this.cboReport.Visible = false;
                cboSchedule.Visible = true;
            }
            else
            {
                cboSchedule.Visible = false;
                this.cboReport.Visible = true;
            }
        }

        /// <summary>
        /// Gets the report header.
        /// </summary>
        /// <param name="template">The template.</param>
        /// <returns></returns>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            // All texts are read whatever the template, but only the ones that apply go into the
            // dictionary. Status and Job are display texts, not values.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            DateTime d1 = this.dtpPeroid.SelectedPeroid.FromDate;
            DateTime d2 = this.dtpPeroid.SelectedPeroid.ToDate;
            string schedule = cboSchedule.Text;
            string status = cboStatus.Text;
            string reportstr = this.cboReport.Text;

            // For example, AgentSchedule yields D1, D2, Status and Job, while ReportRun yields D1,
            // D2, Status and Report. View passes these as report parameters and WriteCsvData
            // writes them into the CSV header.
            if((MonitorReportTemplate)template == MonitorReportTemplate.AgentSchedule)
            {
                dict = new Dictionary<string, object>
                {
                    { "D1", d1 },
                    { "D2", d2 },
                    { "Status", status },
                    {  "Job", schedule },
                };
            }
            else
            {
                dict = new Dictionary<string, object>
                {
                    { "D1", d1 },
                    { "D2", d2 },
                    { "Status", status },
                    { "Report", reportstr }
                };
            }
            return dict;
        }

        /// <summary>
        /// Gets the json parameter.
        /// </summary>
        /// <param name="template">The template.</param>
        /// <returns></returns>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            // The parameter is dynamic because the two templates build anonymous objects of
            // different shapes.
            dynamic param = null;

            if ((MonitorReportTemplate)template == MonitorReportTemplate.AgentSchedule)
            {
                param = new
                {
                    dtpPeroid.SelectedPeroid.FromDate,
                    dtpPeroid.SelectedPeroid.ToDate,
                    Status = (int)(cboStatus.SelectedValue ?? -1),
                    Job = (int)cboSchedule.SelectedValue == 0 ? "" : cboSchedule.Text,
                };
            }
            else
            {
                param = new
                {
                    dtpPeroid.SelectedPeroid.FromDate,
                    dtpPeroid.SelectedPeroid.ToDate,
                    Status = (int)(cboStatus.SelectedValue ?? -1),
                    ReportId = cboReport.SelectedItems.Select(x => new
                    {
                        x.Id
                    })
                };
            }

            // Serialization runs under btnView's loading state even when DownloadCsv is the
            // caller.
            js = await btnView.RunAsync(() => TBaseAPILogic<BaseModel, int, AuditReportAPI>.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// Gets the data source.
        /// </summary>
        /// <returns></returns>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            // Because Caching is keyed by template, this finds either the single entry for the
            // template or nothing. Any change in the JSON string counts as a miss.
            var cache = Caching.FirstOrDefault(x => (MonitorReportTemplate)x.Key == (MonitorReportTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }

            List<IEnumerable> data = new List<IEnumerable>();
            if ((MonitorReportTemplate)template == MonitorReportTemplate.AgentSchedule)
            {
                // Each template puts exactly one result, from its own API call, into the list.
                // WriteCsvData later picks that result out by its list type.
                data.Add(TBaseAPILogic<BaseModel, int, MonitorReportAPI>.Instance.MonitorReport(js));
            }
            else
            {
                data.Add(TBaseAPILogic<BaseModel, int, MonitorReportAPI>.Instance.MonitorReportRunReport(js));
            }

            // The new entry replaces the old one for this template. FileCSV is cleared so the next
            // download rebuilds the CSV from the new rows. Header and title are left for the
            // callers to set.
            Caching[template] = new ReportCaching
            {
                DataSource = data,
                FileCSV = "",
                JsonParam = js,
            };
            return data;
        }

        /// <summary>
        /// Write Csv File And Data
        /// </summary>
        /// <param name="template"></param>
        /// <param name="cache"></param>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            Dictionary<string, object> header = cache.ReportHeader;
            string ReportTitle = cache.ReportTitle;
            string file = "";
            if ((MonitorReportTemplate)template == MonitorReportTemplate.AgentSchedule)
            {
                // OfType matches only if the API returned a List<MonitorReportModel>. Otherwise
                // the method returns and FileCSV stays as it was.
                var data = cache.DataSource.OfType<List<MonitorReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }
                // The CSV columns follow the order of these anonymous properties.
                var array = data.Select(x => new
                {
                    x.Job,
                    x.Step,
                    x.RunDate,
                    x.RunTime,
                    x.Duration,
                    x.StatusStr,
                    x.Message
                });
                file = Helpers.CsvHelper.WriteCsvToGZip(header, array, ReportTitle);
            }
            else
            {
                // The same type check applies to the run-report rows, which must be a
                // List<MonitorReportRunReportModel>.
                var data = cache.DataSource.OfType<List<MonitorReportRunReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }
                var array = data.Select(x => new
                {
                    x.Report,
                    x.TranDate,
                    x.RunDate,
                    x.RunTime,
                    x.Duration,
                    x.StatusStr,
                    x.Message
                });
                file = Helpers.CsvHelper.WriteCsvToGZip(header, array, ReportTitle);
            }

            // The result is stored on Caching[template], which is the same entry that both callers
            // pass in as cache.
            Caching[template].FileCSV = file;
        }
    }
}
