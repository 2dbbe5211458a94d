/*
 * Runs a Windows Forms page that shows consolidated bond or connection-fee reports in a Crystal
 * Reports viewer, or downloads them as a zip. The constructor fills the pickers with defaults, and
 * Reload fills the period list once from the report's last run date. View checks the inputs and
 * turns the period and companies into JSON with GetJsonParamAsync. It then picks a template from
 * the bond or connection-fee combo, based on `_reportTemplate`. GetDataSource fetches the rows, or
 * reuses rows cached in `Caching` for the same template and JSON. DownloadCsv posts the same JSON
 * to the report API and saves the reply next to the executable.
 */
using CrystalDecisions.CrystalReports.Engine;
using RestSharp;
using Zentalia.Base;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Process = System.Diagnostics.Process;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Consolidate
{
    public partial class ConsolidateBondAndConnectionFeePage : ExPage, IPageReport, ICachedReport
    {
        private Dictionary<string, Control> _advanceFilters;
        private CustomAdvanceFilter dig;
        private List<Company> _companies;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportDatePicker dtpPeroid;
        private ExReportViewer viewer;
        private ComboBox cboReport;
        private ExButtonLoading btnDownLoadCsv;
        private ExSearchListCombo cboCompany;
        private ComboBox cboBondTemplate;
        private ComboBox cboConnectionFeeTemplate;

        /// <summary>
        /// Holds the selected report kind (Bond or connection fee), not a template. GetDataSource
        /// and View cast it back to ConsolidateBondAndConnectionFeeReport to choose which template
        /// combo and API calls to use.
        /// </summary>
        private Enum _reportTemplate = null;
        private bool _isAdvanceInvalid = false;
        private bool _isLoaded = false;

        /// <summary>
        /// Keyed by the template enum. Boxed enums are equal only when both type and value match,
        /// so ConsolidateBondTemplate.Summary and ConsolidateConnectionFeeTemplate.Summary stay
        /// separate entries.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// View indexes this map directly, so a template with no entry throws KeyNotFoundException,
        /// which View's catch shows as an error.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
        {ConsolidateBondTemplate.Summary, "ConsolidateBondSummaryReport"},
        {ConsolidateBondTemplate.SummaryByConnectionType, "ConsolidateBondSummaryByConnectionTypeReport"},
        {ConsolidateBondTemplate.SummaryByCustomerType, "ConsolidateBondSummaryByCustomerTypeReport"},
        {ConsolidateConnectionFeeTemplate.Summary, "ConsolidateConnectionFeeSummaryReport"},
        {ConsolidateConnectionFeeTemplate.SummaryByConnectionType, "ConsolidateConnectionFeeSummaryByConnectionTypeReport"},
        {ConsolidateConnectionFeeTemplate.SummaryByCustomerType, "ConsolidateConnectionFeeSummaryByCustomerTypeReport"},
        };

        private System.ComponentModel.IContainer components = null;

        public ConsolidateBondAndConnectionFeePage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }

        private void initEvent()
        {
            viewer.IsNotDrillSubReport = false;
            // The handler is attached after Bind, so Bind's default selection does not raise it.
            // This is why Bind sets `_reportTemplate` itself.
            cboReport.SelectedIndexChanged += cboTemplate_SelectedIndexChanged;
        }

        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected and SelectedValue would be null, which the
            // cast below cannot unbox.
            if (cboReport.SelectedIndex == -1) return;
            _reportTemplate = (ConsolidateBondAndConnectionFeeReport)cboReport.SelectedValue;

        }

        public void Find()
        {
        }

        public async void View()
        {

            if (inValid())
                return;
            // The JSON is built before the loading state starts. The template is then read from
            // whichever combo matches the report kind. The (Enum) cast gives both branches of the
            // conditional the same type.
            List<IEnumerable> dataSource = new List<IEnumerable>();
            try
            {
                var jsParams = await this.GetJsonParamAsync(null);
                btnView.StartLoading();

                // The template is the one picked for the report kind (bond or connection fee).
                var template = (ConsolidateBondAndConnectionFeeReport)_reportTemplate == ConsolidateBondAndConnectionFeeReport.Bond
                    ? (Enum)(ConsolidateBondTemplate)cboBondTemplate.SelectedValue
                    : (ConsolidateConnectionFeeTemplate)cboConnectionFeeTemplate.SelectedValue;
                dataSource = GetDataSource(template, jsParams);

                var parameters = new Dictionary<string, object>();
                parameters = this.GetReportHeader(template);
                var filename = this.ReportFileName[template];
                // The cache key joins the enum's full type name and member name. This keeps Bond
                // "Summary" and ConnectionFee "Summary" apart, even though the member names match.
                await viewer.ShowReportAsync(filename, dataSource, parameters, cacheKey: $"{template.GetType().FullName}.{template}");


            }
            catch (Exception ex)
            {
                // AbortException is passed over silently; any other failure is shown to the user,
                // and the button's loading state is cleared either way.
                if (!(ex is AbortException))
                    MsgBox.ShowException(ex);
            }
            finally
            {
                btnView.StopLoading();
            }
        }

        private bool inValid()
        {
            _isAdvanceInvalid = false;

            // The non-short-circuit `|` makes all three validators run even when an earlier one
            // fails, so each unselected control is checked in one pass.
            if (!Validator.IsSelected(cboReport) | !Validator.IsSelected(dtpPeroid) | !Validator.IsSelected(cboCompany))
                return true;

            return false;
        }

        private void Bind()
        {
            // Defaults are Bond with Summary in both template combos, so View has a template
            // whichever report kind is chosen.
            cboReport.SetDataSource<ConsolidateBondAndConnectionFeeReport>("");
            cboReport.SelectedValue = ConsolidateBondAndConnectionFeeReport.Bond;
            _reportTemplate = (ConsolidateBondAndConnectionFeeReport)cboReport.SelectedValue;
            cboBondTemplate.SetDataSource<ConsolidateBondTemplate>("");
            cboBondTemplate.SelectedValue = ConsolidateBondTemplate.Summary;
            cboConnectionFeeTemplate.SetDataSource<ConsolidateConnectionFeeTemplate>("");
            cboConnectionFeeTemplate.SelectedValue = ConsolidateConnectionFeeTemplate.Summary;

            // The company picker fetches its items lazily: the search parameters come from
            // SearchParamFn and the results are turned into drop-down items.
            cboCompany.DataSourceFn = (p) => ShareAPI.Instance.Search<Company>(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch { IsIgnoredUserAuthorizedCompany = true };
            cboCompany.TextAll = Resources.Company;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        public async void Reload()
        {
            // The flag is set before the first await, so a second Reload that arrives while the
            // last run date is loading also skips the setup.
            if (!_isLoaded)
            {
                _isLoaded = true;

                var maxDate = await viewer.RunAsync(() => PowerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.ConsolidateReport));
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                // The custom period is computed from the current CustomDateRang before that value
                // is reset to None on the next line, so these two steps must stay in this order.
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);

                dtpPeroid.CustomDateRang = CustomDateRang.None;
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }

        public async void DownloadCsv()
        {
            var jsParams = await this.GetJsonParamAsync(null);


            // An empty string means inValid failed inside GetJsonParamAsync, so nothing is sent.
            if (string.IsNullOrEmpty(jsParams))
            {
                return;
            }
            try
            {
                btnDownLoadCsv.StartLoading();

                var downloadUrl = $"{LocprivaViable.ReportApi}report/download/";

                RestClient client = new RestClient(downloadUrl);
                var request = new RestRequest(Method.POST);
                request.AddHeader("Authorization", $"Bearer {ShareAPI.Instance.UserToken}");


                // The same id goes in the request body and becomes the saved zip's file name.
                var restRequestId = Guid.NewGuid().ToString();
                request.AddJsonBody(new { restRequestId, data = jsParams });

                var response = client.Post(request);
                await Task.Delay(2000);

                // The folder is "Downloads" beside the executable, taken from the first
                // command-line argument, and is created if missing.
                var path = $"{Path.GetDirectoryName(Environment.GetCommandLineArgs()[0])}\\Downloads";

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                File.WriteAllBytes($"{path}\\{restRequestId}.zip", response.RawBytes);


                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    MsgBox.ShowInformation(this.Text + " " + Resources.SavedSuccess);
                    // Process.Start on a folder path opens it in the shell so the user can see the
                    // saved file.
                    Process.Start(path);
                }
                else
                {
                    MsgBox.ShowWarning("Cannot download report");
                }
            }
            catch (Exception ex)
            {
                if (!(ex is AbortException))
                    MsgBox.ShowException(ex);
            }
            finally
            {
                btnDownLoadCsv.StopLoading();
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Runs the same validation as View and returns an empty dictionary when it fails.
            // Otherwise the selected company text and period bounds go out as SelectedCompany, D1
            // and D2.
            if (inValid()) return parameters;
            var selectedCompany = cboCompany.Text;

            parameters = new Dictionary<string, object>
            {
                { "SelectedCompany", selectedCompany },
                { "D1", dtpPeroid.SelectedPeroid.FromDate },
                { "D2", dtpPeroid.SelectedPeroid.ToDate },
            };

            return parameters;


        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";

            if (inValid()) return js;

            // Serializes to JSON shaped like {"FromDate":…,"ToDate":…,"CompanyIds":[{"Id":…},…]}.
            // The result is the cache's lookup key and the body sent to every API call, so any
            // change to the period or companies causes a refetch.
            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                CompanyIds = this.cboCompany.SelectedItems.Select(x => new { x.Id })
            };


            js = await this.btnView.RunAsync(() =>
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(param);
            });




            return js;
        }

        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            dynamic cache = null;

            if ((ConsolidateBondAndConnectionFeeReport)this._reportTemplate == ConsolidateBondAndConnectionFeeReport.Bond)
            {
                // When no entry matches, FirstOrDefault on the dictionary returns a default
                // KeyValuePair whose Value is null. The dynamic check below reads that as a cache
                // miss.
                cache = this.Caching.FirstOrDefault(x => Equals(x.Key, template) && x.Value.JsonParam == js);
            }
            else //connection fee report
            {
                cache = this.Caching.FirstOrDefault(x => Equals(x.Key, template) && x.Value.JsonParam == js);
            }


            // A hit needs both the same template and an identical JSON string. For example, Bond
            // Summary for the same dates and companies reuses the rows with no API call.
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            else
            {
                List<IEnumerable> dataSource = new List<IEnumerable>();

                // The casts below assume `template` belongs to the enum that matches the report
                // kind, as View ensures. A mismatched enum type would throw InvalidCastException
                // when unboxed.
                if ((ConsolidateBondAndConnectionFeeReport)this._reportTemplate == ConsolidateBondAndConnectionFeeReport.Bond)
                {//bond
                    if ((ConsolidateBondTemplate)template == ConsolidateBondTemplate.Summary)
                    {
                        // Every branch builds a two-item list: the report rows from the
                        // consolidate API first, then the currency formats. The report reads its
                        // data sources in that order.
                        dataSource.Add(ConsolidateReportAPI.Instance.ConsolidateBondSummary(js));
                        dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    }
                    else if ((ConsolidateBondTemplate)template == ConsolidateBondTemplate.SummaryByConnectionType)
                    {
                        dataSource.Add(ConsolidateReportAPI.Instance.ConsolidateBondSummaryByConnectionType(js));
                        dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    }
                    else
                    {// ConsolidateBondTemplate.SummaryByCustomerType
                        dataSource.Add(ConsolidateReportAPI.Instance.ConsolidateBondSummaryByCustomerType(js));
                        dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    }
                }
                else //connection fee
                {
                    if ((ConsolidateConnectionFeeTemplate)template == ConsolidateConnectionFeeTemplate.Summary)
                    {
                        dataSource.Add(ConsolidateReportAPI.Instance.ConsolidateConnectionFeeSummary(js));
                        dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    }
                    else if ((ConsolidateConnectionFeeTemplate)template == ConsolidateConnectionFeeTemplate.SummaryByConnectionType)
                    {
                        dataSource.Add(ConsolidateReportAPI.Instance.ConsolidateConnectionFeeSummaryByConnectionType(js));
                        dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    }
                    else
                    {//ConsolidateConnectionFeeTemplate.SummaryByCustomerType
                        dataSource.Add(ConsolidateReportAPI.Instance.ConsolidateConnectionFeeSummaryByCustomerType(js));
                        dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    }
                }

                // Each template has one cache entry. A new JSON for the same template replaces the
                // older rows rather than adding to them.
                Caching[template] = new ReportCaching
                {
                    DataSource = dataSource,
                    FileCSV = "",
                    JsonParam = js
                };

                return dataSource;
            }


        }
    }
}
