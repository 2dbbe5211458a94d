/*
 * A Windows Forms report page that collects six filter selections, fetches incorrect customer-type
 * and tariff rows from the customer report API, and either shows them in a Crystal viewer or
 * exports them as a gzipped CSV. The filter selections are turned into a JSON parameter string,
 * and that string is the cache key. GetDataSource fetches data only when the JSON differs from the
 * cached entry, and stores the result under the single ReportFileName key. View and DownloadCsv
 * both depend on that entry existing after GetDataSource runs. WriteCsvData fills the entry's CSV
 * text only once per cached data set.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

#endregion

namespace Zentalia.Report.Interfaces.Customer
{
    public class CustomerIncorrectCustomerTypeTariffPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Maps each filter combo's Name to the combo, built once in InitAdvanceFilter and handed
        /// to the advanced-filter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        private CustomAdvanceFilter dig;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportViewer viewer;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the result of the most recent inValid call so that Find can show the message after
        /// the dialog closes.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        private ExButtonLoading btnDownLoadCsv;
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
            DataSourceFn = p =>
                ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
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

        private ExSearchListCombo cboFeeder = new ExSearchListCombo
        {
            Name = nameof(cboFeeder),
            DataSourceFn = p => p.DistinctFeederDropDownItemModel(),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Resources.Feeder
        };

        /// <summary>
        /// Holds at most one entry, keyed by DummyReportTemplate.Template, because GetDataSource
        /// always writes to that key.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        /// <summary>
        /// The single entry supplies both the cache key used throughout the page (via First().Key)
        /// and the report file name passed to ReportHelper.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {DummyReportTemplate.Template, "CustomerIncorrectCustomerTypeTariffReport"}
        };

        private bool _isLoaded = false;

        /// <summary>
        /// InitializeComponent must run first, because initEvent subscribes to btnAdvanceSearch,
        /// which is created there.
        /// </summary>
        public CustomerIncorrectCustomerTypeTariffPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();
        }

        /// <summary>
        /// Returns true when any of the six combos lacks a selection, and records that result in
        /// _isAdvanceInvalid. The non-short-circuit | operators make every IsSelected check run.
        /// The method is also passed to CustomAdvanceFilter as its validation callback.
        /// </summary>
        bool inValid()
        {
            _isAdvanceInvalid = false;
            var v = cboBranch.SelectedIndex;
            var v1=Validator.IsSelected(cboBranch);
            if(!Validator.IsSelected(cboBranch) |
               !Validator.IsSelected(cboBillingCycle)|
               !Validator.IsSelected(cboTransformer)|
                !Validator.IsSelected(cboConnectionType)|
                !Validator.IsSelected(cboCustomerType)|
                !Validator.IsSelected(cboFeeder))
            {
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
        }

       /// <summary>
       /// An empty JSON string ends the call silently, without showing a report.
       /// </summary>
       public async void View()
        {
            Validator.HideValidation(btnAdvanceSearch);
            if(inValid()) return;
            var reportHeader = GetReportHeader();
            var js = await GetJsonParamAsync();
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await btnView.RunAsync(() =>
           {
               // GetDataSource must come before the Caching lookups below, because on the first
               // run it is what creates the entry they index.
               var dataSources = GetDataSource(ReportFileName.First().Key, js);
               Caching[ReportFileName.First().Key].ReportHeader = reportHeader;
               Caching[ReportFileName.First().Key].ReportTitle = Resources.CustomerIncorrectCustomerTypeTariff;
               Caching[ReportFileName.First().Key].ReportFileName = ReportFileName.First().Value;
               var document = ReportHelper.Instance.Load(Caching[ReportFileName.First().Key].ReportFileName, dataSources, null,
                  reportHeader);
               document.SummaryInfo.ReportTitle = Caching[ReportFileName.First().Key].ReportTitle;
               return document;
           });
            // The designer sets this flag to true, and it is switched to false before each report
            // is shown.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        void Bind()
        {
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void initEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            Load += installationStatusChangeReportPage_Load;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void installationStatusChangeReportPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Preselects the user's current branch. The branch ids are captured as a list at this
        /// moment, so the transformer and billing-cycle searches keep those ids until
        /// cbo_SelectedChanged replaces the lambdas. The feeder lambda instead reads the
        /// transformer selection each time it is called.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            var branchIds = cboBranch.SelectedItems.Select(x => (int) x.Id).ToList();

            cboTransformer.SearchParamFn = () => new TransformerSearch {BranchIds = branchIds};

            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch {BranchIds = branchIds};

            cboFeeder.SearchParamFn = () => new FeederSearch
                {TransformerIds = cboTransformer.SelectedItems.Select(x => (int) x.Id).ToList()};

            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;

            _advanceFilters = new Dictionary<string, Control>
            {
                {cboBranch.Name, cboBranch},
                {cboTransformer.Name, cboTransformer},
                {cboFeeder.Name, cboFeeder},
                {cboBillingCycle.Name, cboBillingCycle},
                {cboConnectionType.Name, cboConnectionType},
                {cboCustomerType.Name, cboCustomerType}
            };
            _advanceFilters.IniAdvanceFilter();
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, true);
        }

        /// <summary>
        /// Re-scopes dependent searches when a parent selection changes. A branch change snapshots
        /// the new branch ids for the transformer and billing-cycle searches. A transformer change
        /// rebuilds the feeder search. Each case resets the dependent combo's TextAll label.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((ExSearchListCombo) sender).Name == nameof(cboBranch))
            {
                var branchIds = cboBranch.SelectedItems.Select(x => (int) x.Id).ToList();
                cboTransformer.SearchParamFn = () => new TransformerSearch {BranchIds = branchIds};
                cboTransformer.TextAll = Resources.Transformer;
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch {BranchIds = branchIds};
                cboBillingCycle.TextAll = Resources.BillingCycle;
            }
            else if (((ExSearchListCombo) sender).Name == nameof(cboTransformer))
            {
                cboFeeder.SearchParamFn = () => new FeederSearch
                    {TransformerIds = cboTransformer.SelectedItems.Select(x => (int) x.Id).ToList()};
                cboFeeder.TextAll = Resources.Feeder;
            }
        }

        /// <summary>
        /// Shows the advanced-filter dialog and views the report only on OK. The validation message
        /// relies on whatever _isAdvanceInvalid the last inValid call left behind.
        /// </summary>
        public void Find()
        {
            Validator.HideValidation(btnAdvanceSearch);
            if (dig.ShowDialog() == DialogResult.OK) View();
            if (_isAdvanceInvalid)
                Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue,
                    TabAlignment.Right);
        }

        public void Reload()
        {
        }



        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. graPanel1 is docked at the top and holds the advanced-search button on
        /// the left and the view and download buttons on the right. The viewer fills the remaining
        /// area. View and download clicks are wired here, while advanced search is wired in
        /// initEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Zentalia.Component.Corners.All;
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.Center;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(928, 35);
            this.graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(741, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(4, 3);
            this.btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 2;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(741, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(187, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(94, 4);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new System.Drawing.Point(1, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnDownLoadCsv.ShortcutText = "O";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new System.EventHandler(this.btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(928, 308);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            // 
            // CustomerIncorrectCustomerTypeTariffPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 343);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CustomerIncorrectCustomerTypeTariffPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Uses the same validation and JSON steps as View, but produces a CSV instead of a report.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid()) return;
            var js = await GetJsonParamAsync();
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            

            var header = GetReportHeader();
            // A cache whose JSON matches reuses its data, and the CSV is written only if that
            // entry has none yet. Otherwise data is fetched fresh, which replaces the cache entry,
            // and the header and title are set before writing.
            var cache = Caching.FirstOrDefault(x => x.Value.JsonParam == js);
            var isComplete = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                        WriteCsvData(ReportFileName.First().Key, cache.Value);
                }
                else
                {
                    var template = ReportFileName.First().Key;
                    var dataSources = GetDataSource(template, js);
                    Caching[ReportFileName.First().Key].ReportHeader = header;
                    Caching[ReportFileName.First().Key].ReportTitle = Resources.CustomerIncorrectCustomerTypeTariff;
                    WriteCsvData(template, Caching[ReportFileName.First().Key]);
                }

                // Success means the cached entry now holds non-empty CSV text. This is false when
                // WriteCsvData found no rows list of the expected type.
                return !string.IsNullOrEmpty(Caching[ReportFileName.First().Key].FileCSV);
            });
            if (isComplete)
            {
                // Because there is only one cache key, the first entry is the one just written.
                var firstCache = Caching[Caching.First().Key];
                firstCache.FileCSV.ExportToCsv(btnDownLoadCsv, firstCache.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Builds the report header from the combos' displayed text, not from their ids. The
        /// template argument is not used. The same dictionary feeds both the report load and the
        /// CSV header.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template=null)
        {
            var reportHeader = new Dictionary<string, object>();

            var branch = cboBranch.Text;
            var billingCycle = cboBillingCycle.Text;
            var connectionType = cboConnectionType.Text;
            var customerType = cboCustomerType.Text;
            var transformer = cboTransformer.Text;
            var feeder = cboFeeder.Text;


            reportHeader = new Dictionary<string, object>
            {
                {"Branch", branch},
                {"BillingCycle", billingCycle},
                {"ConnectionType",connectionType},
                {"CustomerType",customerType},
                {"Transformer",transformer},
                {"Feeder",feeder},
            };
            return reportHeader;
        }


        /// <summary>
        /// Builds the API parameter from the current selections and serializes it to JSON.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template=null)
        {
            string js = "";
            dynamic param = null;

            // A selected branch with Id 0 stands for all branches. If it is among the selections,
            // the list is replaced by every branch the user is authorized for in the selected
            // company. For example, selecting items with ids {0, 5} sends all authorized branch
            // ids, not just 0 and 5.
            object branchIds = cboBranch.SelectedItems.Any(x => (int) x.Id == 0)
                ? await btnView.RunAsync(() =>
                    ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new {x.Id}))
                : cboBranch.SelectedItems.Select(x => new {Id = x.Id});

            param = new
            {
                BranchIds = branchIds,

                ConIds = cboConnectionType.SelectedItems.Select(x => new {Id = x.Id}),
                CusIds = cboCustomerType.SelectedItems.Select(x => new {Id = x.Id}),
                TranIds = cboTransformer.SelectedItems.Select(x => new {Id = x.Id}),
                Feeders = cboFeeder.SelectedItems.Select(x => new {Name = (int) x.Id == 0 ? "" : x.Name}),
                BIds = cboBillingCycle.SelectedItems.Select(x => new {Id = x.Id})
            };

            // Serialization runs through btnView.RunAsync, and its string result is what callers
            // test for emptiness.
            js = await btnView.RunAsync(() =>
            {
                return CustomerReportAPI.Instance.Serializer.Serialize(param);
            });

            return js;
        }

        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            // Only key DummyReportTemplate.Template is ever stored. A new parameter set overwrites the
            // previous cache, and a repeat returns the stored data without calling the API.
            var cache = Caching.FirstOrDefault(x => x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }

            var dataSources = new List<IEnumerable> { };

            
            dataSources.Add(CustomerCoreReportAPI.Instance.CustomerIncorrectCustomerTypeTariff(js));
          

            Caching[DummyReportTemplate.Template] = new ReportCaching
            {
                DataSource = dataSources,
                FileCSV = "",
                JsonParam = js
            };
            return dataSources;
        }

        /// <summary>
        /// Writes nothing unless DataSource holds a List of
        /// CustomerIncorrectCustomerTypeTariffReportModel. The rows are sorted by branch code,
        /// transformer, feeder, box code, consumer and meter ordering, in that order.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader;
            var reportTitle = cache.ReportTitle;
            var csvFile="";
            var data =
                cache.DataSource.OfType<List<CustomerIncorrectCustomerTypeTariffReportModel>>().FirstOrDefault();
            if (data == null) return;
            data = data.OrderBy(x => x.BranchCode)
                .ThenBy(x => x.Transformer)
                .ThenBy(x => x.Feeder)
                .ThenBy(x => x.BoxCode)
                .ThenBy(x => x.Consumer)
                .ThenBy(x => x.MeterOrdering).ToList();
            // Defines the CSV's nine columns in this order. Consumer is exported under the column
            // name Customer.
            var sortDatas = data.Select(d => new
            { 
                        d.BranchCode,
                        Customer=d.Consumer,
                        d.Name,
                        d.Transformer,
                        d.BoxCode,
                        d.Feeder,
                        d.CustomerType,
                        d.Tariff,
                        d.MeterCode
            });
        // The gzipped CSV text is stored on the first Caching entry. With a single key, that entry
        // is the one that was passed in as cache.
        csvFile = header.WriteCsvToGZip(sortDatas, reportTitle);
                Caching[Caching.First().Key].FileCSV = csvFile;
        }
    }
}
