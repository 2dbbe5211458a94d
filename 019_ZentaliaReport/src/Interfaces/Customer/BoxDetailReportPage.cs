/*
 * Builds the box report page, which turns the branch, transformer and feeder picks into a JSON
 * filter, fetches one of three box datasets for the chosen template, and either shows it as a
 * Crystal report or exports it as a gzipped CSV. View and DownloadCsv both run the chain InValid,
 * GetJsonParamAsync, GetDataSource, and they share the Caching dictionary. A later call with the
 * same template and identical JSON reuses the fetched data and any CSV already written. Changing
 * the branch or transformer narrows the search of the next combo down the chain.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Customer
{
    public partial class BoxDetailReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Holds one entry per template. GetDataSource replaces the entry whenever the JSON filter
        /// for that template changes, so only the latest query per template is kept.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// Maps each template to the report file name that View passes to ReportHelper.Load.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
            {
                {BoxTemplate.BoxDetail, "BoxDetailReport"},
                {BoxTemplate.BoxSummary, "BoxSummaryReport"},
                {BoxTemplate.BoxSummaryByTransformer, "BoxSummaryByTransformerReport"}
            };

        public BoxDetailReportPage()
        {
            InitializeComponent();
            Bind();
            // Handlers are attached after Bind, so selection changes made there, such as the
            // default branch, do not run cbo_SelectedIndexChanged.
            initEvent();
        }

        public async void View()
        {
            if (InValid())
                return;
            // If no template is selected, BoxDetail is used.
            var template = (BoxTemplate)(cboTemplate.SelectedValue ?? BoxTemplate.BoxDetail);
            var reportHeader = GetReportHeader(template);
            var js = await GetJsonParamAsync(template);
            // An empty JSON result stops the view before any data is fetched.
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var report = await btnView.RunAsync(() =>
            {
                // This call must come first. After it, Caching[template] exists, either reused or
                // newly stored, so the indexers below cannot miss. It also resets the header and
                // title, which are set again just after.
                var dataSource = this.GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = template.Translate();
                Caching[template].ReportFileName = ReportFileName[template];
                var r = ReportHelper.Instance.Load(Caching[template].ReportFileName,
                          dataSource, null, reportHeader);
                r.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return r;
            });
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }


        private bool InValid()
        {
            // The non-short-circuit | evaluates all three IsSelected calls even when an earlier
            // one fails.
            if (!cboBranch.IsSelected(TabAlignment.Right) |
                !cboTransformer.IsSelected(TabAlignment.Right) |
                !cboFeeder.IsSelected(TabAlignment.Right))
            {
                return true;
            }
            return false;
        }


        private void Bind()
        {
            cboTemplate.SetDataSource<BoxTemplate>("");
            cboTemplate.SelectedValue = BoxTemplate.BoxDetail;
            cboBranch.DataSourceFn = p =>
                ShareAPI.Instance.Search<Branch>(p)
                .ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            // Preselects the branch held by ShareAPI.Instance.Branch.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            cboTransformer.DataSourceFn = p =>
                ShareAPI.Instance.Search<Transformer>(p)
                .ToDropDownItemModelList();
            cboTransformer.SearchParamFn = () => new TransformerSearch();
            cboTransformer.TextAll = Resources.Transformer;

            // Feeders come from the search parameter's DistinctFeederDropDownItemModel, not from a
            // ShareAPI search like the other two combos.
            cboFeeder.DataSourceFn = p => p.DistinctFeederDropDownItemModel();
            cboFeeder.SearchParamFn = () => new FeederSearch();
            cboFeeder.TextAll = Resources.Feeder;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void initEvent()
        {
            cboBranch.SelectedIndexChanged += this.cbo_SelectedIndexChanged;
            cboTransformer.SelectedIndexChanged += this.cbo_SelectedIndexChanged;
        }

        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExSearchListCombo cbo = (ExSearchListCombo)sender;
            // The combo is identified by its Name string, which must match the names set in
            // InitializeComponent.
            if (cbo.Name == "cboBranch")
            {
                // The lambda reads cboBranch.SelectedItems each time the transformer search runs,
                // so it always uses the current branch choice, not the one at event time.
                cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList() };
                cboTransformer.TextAll = Domain.Resources.Transformer;
            }
            else if (cbo.Name == "cboTransformer")
            {
                cboFeeder.SearchParamFn = () => new FeederSearch() { TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList() };
                cboFeeder.TextAll = Domain.Resources.Feeder;
            }
        }

        public void Find()
        {
        }

        public void Reload()
        {
        }

        public async void DownloadCsv()
        {
            if (InValid())
                return;
            var template = (BoxTemplate)(cboTemplate.SelectedValue ?? BoxTemplate.BoxDetail);
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // An absent key yields a default KeyValuePair whose Value is null, which sends the
            // code to the fetch path below.
            var cache = Caching.FirstOrDefault(x => (BoxTemplate)x.Key == template && x.Value.JsonParam == js);
            var result = await btnDownLoadCsv.RunAsync(() =>
            {
                // On a hit, the cached header and title are reused. For example, after View with
                // the same selections, FileCSV is still "", so only the CSV is written with no new
                // API call; a second download skips both.
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = template.Translate();
                    WriteCsvData(template, Caching[template]);
                }
                // False when WriteCsvData found no data of the expected type, in which case
                // nothing is exported.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });
            if (result)
            {
                var value = Caching[template];
                Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public Dictionary<string, object> GetReportHeader(Enum template) 
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            string branchText = cboBranch.Text;
            string transformerText = cboTransformer.Text;
            string feederText = cboFeeder.Text;
            // Header values are the combos' displayed texts, not their ids.
            param = new Dictionary<string, object>()
            {
                {"Branch", branchText },
                {"Transformer", transformerText },
                {"Feeder", feederText }
            };
            return param;
        }
        public async System.Threading.Tasks.Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            dynamic param = null;
            // Any selected item with Id 0 is replaced by every authorized branch of the selected
            // company. The (object) cast gives that arm the same anonymous element type as the
            // other arm, which the conditional expression requires.
            var branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0) ? await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { BranchId = (object)x.Id })) :
                            cboBranch.SelectedItems.Select(x => new { BranchId = x.Id });
            param = new
            {
                BranchIds = branchIds,
                TransformerIds = cboTransformer.SelectedItems.Select(x => new { TransformerId = x.Id }),
                Feeders = cboFeeder.SelectedItems.Select(x => new { Feeder = ((int)x.Id == 0 ? "" : x.Name) })
            };
            // Serialization also runs through btnView.RunAsync when called from DownloadCsv. The
            // result has the shape {BranchIds:[{BranchId}], TransformerIds:[{TransformerId}],
            // Feeders:[{Feeder}]}.
            js = await btnView.RunAsync(() => AuditReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            // A cache hit needs both the template and the exact JSON string to match, so any
            // change in selection or order means a new fetch.
            var findCached = Caching.FirstOrDefault(x => (BoxTemplate)x.Key == (BoxTemplate)template && x.Value.JsonParam == js);
            if (findCached.Value != null)
            {
                return findCached.Value.DataSource;
            }

            List<IEnumerable> dataSource = new List<IEnumerable>();
            // Any template other than BoxDetail or BoxSummary falls to the by-transformer call.
            if ((BoxTemplate)template == BoxTemplate.BoxDetail)
            {
                dataSource.Add(CustomerCoreReportAPI.Instance.BoxDetail(js));
            }
            else if ((BoxTemplate)template == BoxTemplate.BoxSummary)
            {
                dataSource.Add(CustomerCoreReportAPI.Instance.BoxSummary(js));
            }
            else
            {
                dataSource.Add(CustomerCoreReportAPI.Instance.BoxSummaryByTransformer(js));
            }
            // FileCSV starts as "", which tells DownloadCsv that the CSV for this data is not
            // written yet.
            Caching[template] = new ReportCaching()
            {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js
            };
            return dataSource;
        }
        /// <summary>
        /// Reads the typed list stored by GetDataSource, sorts it, keeps only the export columns
        /// and writes the gzipped CSV into Caching[template]. At both call sites that is the same
        /// entry passed in as cache.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            Dictionary<string, object> header = cache.ReportHeader;
            string title = cache.ReportTitle;
            string file = "";
            if ((BoxTemplate)template == BoxTemplate.BoxDetail)
            {
                // OfType picks the first data-source element that is exactly this list type. If
                // there is none, the method returns and FileCSV stays empty.
                var data = cache.DataSource.OfType<List<BoxDetailReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }

                // Rows are sorted by branch, transformer, feeder and box code, in that order.
                var cols = data.OrderBy(x => x.Branch).ThenBy(x => x.Transformer).ThenBy(x => x.Feeder).ThenBy(x => x.BoxCode).Select(x => new
                {
                    x.Branch,
                    x.Transformer,
                    x.Feeder,
                    x.BoxCode,
                    x.SolrazoCheck,
                    x.Installation,
                });
                file = Helpers.CsvHelper.WriteCsvToGZip(header, cols, title);
            }
            else if ((BoxTemplate)template == BoxTemplate.BoxSummary)
            {
                var data = cache.DataSource.OfType<List<BoxSummaryReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }

                data = data.OrderBy(x => x.Branch).ToList();
                var cols = data.Select(x => new
                {
                    x.Branch,
                    x.Box
                });
                file = Helpers.CsvHelper.WriteCsvToGZip(header, cols, title);
            }
            else
            {
                var data = cache.DataSource.OfType<List<BoxSummaryByTransformerReportModel>>().FirstOrDefault();
                if (data == null)
                {
                    return;
                }
                var cols = data.OrderBy(x => x.Branch).ThenBy(x => x.Transformer).Select(x => new
                {
                    x.Branch,
                    x.Transformer,
                    x.Box
                });
                file = Helpers.CsvHelper.WriteCsvToGZip(header, cols, title);
            }
            // Written only after a successful branch. Every early return above leaves the previous
            // value in place.
            Caching[template].FileCSV = file;
        }
    }
}
