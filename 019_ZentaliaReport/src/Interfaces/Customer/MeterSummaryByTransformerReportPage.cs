/*
 * A Windows Forms report page that lets the user pick branches, transformers and meter types,
 * turns those choices into a JSON parameter, fetches meter summary rows from the customer report
 * API, and either shows them in a Crystal viewer or exports them as a gzipped CSV. View and
 * DownloadCsv both check the selection first, then build the JSON through GetJsonParamAsync. Both
 * then go through GetDataSource, which reuses the Caching entry whose stored JsonParam matches and
 * otherwise replaces it. The header, title and CSV text are written onto that same entry, so CSV
 * writing depends on Caching[template] having been filled first. Changing the branch selection
 * narrows the transformer search to the chosen branch ids.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Customer
{
    public class MeterSummaryByTransformerReportPage
        : ExPage, IPageReport, ICachedReport
    {
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ExSearchListCombo cboBranch;
        private ExSearchListCombo cboTransformer;
        private ExSearchListCombo cboMeterType;

        /// <summary>
        /// Holds at most one ReportCaching per template; a request with a different JSON parameter
        /// replaces the entry instead of adding another.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Maps each template to the report file name that ReportHelper.Load opens.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {ReportTemplate.General,"MeterSummaryByTransformerReport"}
        };

        private IContainer components = null;

        public MeterSummaryByTransformerReportPage()
        {
            InitializeComponent();
            // Bind runs before initEvent, so anything Bind raises on cboBranch, including through
            // SetValue, reaches no cbo_SelectedChanged handler; the transformer search stays
            // unfiltered until the user changes the branch.
            Bind();
            initEvent();
        }

        private void Bind()
        {
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            // Preselects the branch held by ShareAPI; the transformer and meter type combos get no
            // default value.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            cboTransformer.DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();
            cboTransformer.SearchParamFn = () => new TransformerSearch();
            cboTransformer.TextAll = Resources.Transformer;


            cboMeterType.DataSourceFn = p => ShareAPI.Instance.Search<MeterType>(p).ToDropDownItemModelList();
            cboMeterType.SearchParamFn = () => new MeterTypeSearch();
            cboMeterType.TextAll = Resources.MeterType;
        }

        public async void View()
        {
            if (inValid()) return;

            var template = ReportTemplate.General;
            // The header is read from the combo text before the first await, so it reflects the
            // selection at the moment of the click.
            var reportHeader = GetReportHeader(template);
            // An empty string means the selection failed validation, and the method then ends
            // without showing anything.
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await btnView.RunAsync(() =>
            {
                var dataSource = GetDataSource(template, js);
                // Caching[template] is safe to index here because GetDataSource has just either
                // found a matching entry or created one.
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Resources.MeterSummaryByTransformer;
                Caching[template].ReportFileName = ReportFileName[template];
                var reportSource = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource,null,reportHeader);
                reportSource.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return reportSource;
            });

            viewer.View(report);
        }

        private bool inValid()
        {
            // The non-short-circuit | calls IsSelected on all three combos even when an earlier
            // one already fails, so every combo gets checked.
            var invalid = !cboBranch.IsSelected(TabAlignment.Right) | !cboTransformer.IsSelected(TabAlignment.Right) | !cboMeterType.IsSelected(TabAlignment.Right);
            if (invalid)
            {
                return true;
            }

            return false;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void initEvent()
        {
            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
        }

        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            // Each selected branch Id is cast to int and sent as BranchIds, so later transformer
            // searches return only transformers of those branches.
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList()};
            cboTransformer.TextAll = Resources.Transformer;
        }


        public void Find()
        {
        }

        public void Reload()
        {
        }

        public async void DownloadCsv()
        {
            if (inValid()) return;

            var template = ReportTemplate.General;
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            // When no entry matches, FirstOrDefault on the dictionary returns a default
            // KeyValuePair whose Value is null, which selects the else branch below.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == template && x.Value.JsonParam == js);
            var success = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    // A cached entry that already has CSV text is reused as is, without writing it
                    // again.
                    if (String.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template,cache.Value);
                    }
                }
                else
                {
                    GetDataSource(template, js);
                    // The header and title must be set before WriteCsvData, because it reads both
                    // from the cache entry.
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = Resources.MeterSummaryByTransformer;
                    WriteCsvData(template, Caching[template]);
                }
                // Success means CSV text exists; WriteCsvData leaves FileCSV empty when the data
                // holds no MeterSummaryByTransformerReportModel list.
                return !String.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (success)
            {
                var cachedReport = Caching[template];
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(cachedReport.FileCSV, btnDownLoadCsv, cachedReport.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Returns an empty dictionary when validation fails; otherwise it holds the displayed text
        /// of each combo under the keys Branch, Transformer and MeterType.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var header = new Dictionary<string, object>();
            if (inValid())
            {
                return header;
            }

             var branch = cboBranch.Text;
            var transformer = cboTransformer.Text;
            var meterType = cboMeterType.Text;
            header = new Dictionary<string, object>
            {
               
                {"Branch",branch},
                {"Transformer",transformer},
                {"MeterType",meterType},
            };
            return header;
        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (inValid())
            {
                return js;
            }

            object branchIds;
            // A selected item with Id 0 is expanded into every branch in
            // AuthorizedBranchesBySelectedCompany. For example, if those branches have ids 3 and
            // 5, Branches becomes [{BranchIds:3},{BranchIds:5}].
            if (cboBranch.SelectedItems.Any(x => (int)x.Id == 0))
            {
                branchIds = await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x=>new {BranchIds = x.Id}));
            }
            else
                branchIds = cboBranch.SelectedItems.Select(x => new {BranchIds = x.Id});
            
            // The property names of this anonymous object become the JSON keys: TransformerIds,
            // MeterTypeIds and Branches, each a list of objects.
            var search = new {
                TransformerIds = cboTransformer.SelectedItems.Select(x=>new {
                    Id = x.Id
                }),
                MeterTypeIds = cboMeterType.SelectedItems.Select(x=>new {
                    Id = x.Id
                }),
                Branches = branchIds
            };
            
            // The serialized string also serves as the cache key, so only an identical selection
            // produces a cache hit.
            js = await btnView.RunAsync(()=>CustomerCoreReportAPI.Instance.Serializer.Serialize(search));
            return js;
        }

        public List<System.Collections.IEnumerable> GetDataSource(Enum template, string js)
        {
            // A hit requires the same template and exactly the same JSON text.
            var cached = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == (ReportTemplate)template && x.Value.JsonParam == js);
            if (cached.Value != null)
            {
                return cached.Value.DataSource;
            }
            var dataSources = new List<System.Collections.IEnumerable>
            {
            CustomerCoreReportAPI.Instance.MeterSummaryByTransformer(js)
            };
            // Replaces any earlier entry for this template, which drops its header, title and CSV;
            // FileCSV starts empty.
            Caching[template] = new ReportCaching
            {
                DataSource = dataSources,
                FileCSV = "",
                JsonParam = js
            };
            return dataSources;
        }


        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // Expects ReportHeader to be set on the entry; any "AllBranch" key is left out of the
            // CSV header.
            var header = cache.ReportHeader
                .Where(x => x.Key != "AllBranch")
                .ToDictionary(k => k.Key, v => v.Value);
            var title = cache.ReportTitle;
            var fileCsv = "";
            // Takes the first data source that is a List<MeterSummaryByTransformerReportModel>; if
            // there is none, the method returns and FileCSV keeps its old value.
            var listReport = cache.DataSource.OfType<List<MeterSummaryByTransformerReportModel>>().FirstOrDefault();
            if (listReport == null)
            {
                return;
            }
            // Rows are sorted by Branch, then Transformer, then MeterType. For example, (B2,T1),
            // (B1,T9), (B1,T2) become (B1,T2), (B1,T9), (B2,T1).
            var orderBy = listReport.OrderBy(x=>x.Branch).ThenBy(x=>x.Transformer).ThenBy(x=>x.MeterType).ToList();
            var rows = orderBy.Select(x => new { 
                x.Branch,
                x.Transformer,
                x.MeterType,
                x.Meters
            });

            fileCsv = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, rows, title);
            // The result is stored on Caching[template] rather than on the cache argument; in
            // DownloadCsv these are the same entry.
            Caching[template].FileCSV = fileCsv;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel holds the three combos on the left and the View and
        /// Download buttons flowing right to left, and the viewer fills the rest of the page.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.cboBranch = new ExSearchListCombo();
            this.cboTransformer = new ExSearchListCombo();
            this.cboMeterType = new ExSearchListCombo();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Corners.All;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(921, 35);
            this.graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cboBranch);
            this.flowLayoutPanel2.Controls.Add(this.cboTransformer);
            this.flowLayoutPanel2.Controls.Add(this.cboMeterType);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(729, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.flowLayoutPanel1.Location = new Point(729, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(192, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new Font("Khmer OS System", 8.25F);
            this.btnView.Location = new Point(99, 4);
            this.btnView.Margin = new Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new Point(6, 4);
            this.btnDownLoadCsv.Margin = new Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new EventHandler(this.btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(921, 477);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // cboBranch
            // 
            this.cboBranch.AllowShowAll = true;
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new Point(4, 4);
            this.cboBranch.Margin = new Padding(4, 4, 0, 3);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new Size(200, 27);
            this.cboBranch.TabIndex = 0;
            this.cboBranch.TextAll = "";
            // 
            // cboTransformer
            // 
            this.cboTransformer.AllowShowAll = true;
            this.cboTransformer.Choose = "";
            this.cboTransformer.CustomSearchForm = null;
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.IsGirdViewColumn = false;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new Point(208, 4);
            this.cboTransformer.Margin = new Padding(4, 4, 0, 3);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.Size = new Size(200, 27);
            this.cboTransformer.TabIndex = 1;
            this.cboTransformer.TextAll = "";
            // 
            // cboMeterType
            // 
            this.cboMeterType.AllowShowAll = true;
            this.cboMeterType.Choose = "";
            this.cboMeterType.CustomSearchForm = null;
            this.cboMeterType.DataSourceFn = null;
            this.cboMeterType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMeterType.FormattingEnabled = true;
            this.cboMeterType.IsGirdViewColumn = false;
            this.cboMeterType.LoadAll = true;
            this.cboMeterType.Location = new Point(412, 4);
            this.cboMeterType.Margin = new Padding(4, 4, 0, 3);
            this.cboMeterType.Name = "cboMeterType";
            this.cboMeterType.SearchParamFn = null;
            this.cboMeterType.SelectedItems = null;
            this.cboMeterType.SelectedObject = null;
            this.cboMeterType.Size = new Size(200, 27);
            this.cboMeterType.TabIndex = 2;
            this.cboMeterType.TextAll = "";
            // 
            // MeterSummaryByTransformerReportPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(921, 512);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "MeterSummaryByTransformerReportPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
