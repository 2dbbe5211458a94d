/*
 * Builds an installation fixed charge report from a date period and seven multi-select filters,
 * and shows it in a Crystal viewer or exports it as gzipped CSV. View and DownloadCsv both run
 * inValid, GetReportHeader and GetJsonParamAsync, then call GetDataSource. GetDataSource keeps one
 * ReportCaching entry per template, matched by the serialized JSON, so a repeat request with the
 * same filters reuses the fetched rows. WriteCsvData stores the CSV on that entry, so a second
 * download with unchanged filters skips regeneration. Branch selection narrows the transformer and
 * billing cycle searches, and transformer selection narrows the feeder search.
 */
using CrystalDecisions.CrystalReports.Engine;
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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Customer
{
    public class InstallationFixedChargeReportPage : ExPage, IPageReport, ICachedReport
    {
        #region Public Property
        /// <summary>
        /// Holds one entry per template with the data, JSON key, header, title, file name and CSV;
        /// GetDataSource replaces the entry whenever the JSON changes.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Template to report file name passed to ReportHelper.Load; only General is mapped, so
        /// View indexes it with General alone.
        /// </summary>
        public Dictionary<Enum, String> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {ReportTemplate.General,"InstallationFixedChargeReport"},
        };
        #endregion

        #region Private Propertry

        /// <summary>
        /// Set by inValid when a period is chosen but an advanced filter is not; Find reads it
        /// after the dialog closes to decide whether to show the message.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Dialog built in InitAdvanceFilter from _advanceFilters, with inValid passed in as its
        /// validation callback.
        /// </summary>
        private CustomAdvanceFilter dig;

        /// <summary>
        /// Branch items come from the ShareAPI search; its selection feeds the transformer and
        /// billing cycle search parameters through cbo_SelectedChanged.
        /// </summary>
        ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch,
        };
        ExSearchListCombo cboBillingCycle = new ExSearchListCombo()
        {
            Name = "cboBillingCycle",
            DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Resources.BillingCycle,
        };

        ExSearchListCombo cboConnectionType = new ExSearchListCombo()
        {
            Name = "cboConnectionType",
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Resources.ConnectionType,
        };

        ExSearchListCombo cboCustomerType = new ExSearchListCombo()
        {
            Name = "cboCustomerType",
            DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Resources.CustomerType,
        };

        ExSearchListCombo cboTransformer = new ExSearchListCombo()
        {
            Name = "cboTransformer",
            DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Resources.Transformer,
        };

        /// <summary>
        /// Feeder items are built from the search parameter by DistinctFeederDropDownItemModel
        /// rather than by a ShareAPI search.
        /// </summary>
        ExSearchListCombo cboFeeder = new ExSearchListCombo()
        {
            Name = "cboFeeder",
            DataSourceFn = p => p.DistinctFeederDropDownItemModel(),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Resources.Feeder,
        };
        /// <summary>
        /// Items come from the InstallationStatus enum values; InitAdvanceFilter preselects
        /// Accepted.
        /// </summary>
        ExSearchListCombo cboInstallationStatus = new ExSearchListCombo()
        {
            Name = "cboInstallationStatus",
            DataSourceFn = p => p.GetDropDownItemModelByEnum<InstallationStatus>(),
            SearchParamFn = () => new BasicSearchModel(),
            TextAll = Resources.InstallationStatus,
        };
        /// <summary>
        /// Makes Reload fill the period picker only on its first call, so repeated reloads don't
        /// duplicate items.
        /// </summary>
        private bool _isLoaded = false;
        #endregion

        #region Constructor
        public InstallationFixedChargeReportPage()
        {
            // Must run first: initEvent and the viewer line below use controls created here.
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();
            // Overrides the true value the designer sets on the viewer, so it must follow
            // InitializeComponent.
            viewer.IsNotDrillSubReport = false;
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Returns quietly when validation fails or the JSON is empty; the fetch and the Crystal
        /// load run inside btnView.RunAsync, and the result is then shown in the viewer.
        /// </summary>
        public async void View()
        {
            if (inValid()) return;
            var template = ReportTemplate.General;
            Dictionary<string, object> reportHeader = GetReportHeader(template);
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            ReportDocument report = await btnView.RunAsync(() =>
            {
                var data = GetDataSource(template, js);
                // GetDataSource has just found a matching entry or created one, so this index is
                // present.
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Resources.InstallationFixedCharge;
                Caching[template].ReportFileName = ReportFileName[template];

                var doc = ReportHelper.Instance.Load(Caching[template].ReportFileName, data, reportParameters: reportHeader);
                doc.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return doc;
            });
            viewer.View(report);
        }
        /// <summary>
        /// Resets the flag on each call. All seven selections are combined with non-short-circuit |
        /// so every IsSelected call runs. A missing period returns true without setting the flag.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!dtpPeroid.IsSelected())
            {
                return true;
            }
            else if (!cboBranch.IsSelected() | !cboBillingCycle.IsSelected() | !cboTransformer.IsSelected()| !cboFeeder.IsSelected()| !cboConnectionType.IsSelected() | !cboCustomerType.IsSelected() | !cboInstallationStatus.IsSelected())
            {
                // Only a missing advanced filter sets the flag, so Find shows its message for that
                // case and not for a missing period.
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
        }
        #endregion

        #region Private Functions
        private void Bind()
        {

        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// Applies the defaults, which are the current ShareAPI branch and Accepted status, then
        /// wires the dependent searches before the dialog is built from the filter set.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            cboInstallationStatus.SetEnumValue(InstallationStatus.Accepted);

            // Snapshot of the default branch ids; the lambdas below capture this list, so later
            // branch changes need cbo_SelectedChanged to rebuild them.
            List<int> branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();

            cboTransformer.SearchParamFn = () => new TransformerSearch()
            {
               BranchIds = branchIds,
            };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch()
            {
                BranchIds=branchIds
            };
            // Unlike the branch lists, this reads the transformer selection each time the search
            // parameter is requested.
            cboFeeder.SearchParamFn = () => new FeederSearch()
            {
                TransformerIds = cboTransformer.SelectedItems.Select(x=>(int)x.Id).ToList(),
            };

            // Both combos share one handler, which tells them apart by Name.
            cboBranch.SelectedIndexChanged += new EventHandler(cbo_SelectedChanged);
            cboTransformer.SelectedIndexChanged += new EventHandler(cbo_SelectedChanged);

            // Keyed by control Name, so each combo needs a distinct Name or Add throws.
            _advanceFilters = new Dictionary<string, Control>
            {
               {cboBranch.Name,cboBranch},
               {cboTransformer.Name,cboTransformer},
               {cboFeeder.Name,cboFeeder},
               {cboBillingCycle.Name,cboBillingCycle},
               {cboConnectionType.Name,cboConnectionType},
               {cboCustomerType.Name,cboCustomerType},
               {cboInstallationStatus.Name,cboInstallationStatus},
            };

            _advanceFilters.IniAdvanceFilter();
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, true);
        }
        /// <summary>
        /// Rebuilds the dependent combo's search parameter from the sender's current selection and
        /// reassigns its TextAll. Branch changes update transformer and billing cycle; transformer
        /// changes update feeder.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {

            if (((ExSearchListCombo)sender).Name == "cboBranch")
            {
                // Captured now, so the new lambdas keep this selection until the next branch
                // change.
                List<int> branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                cboTransformer.SearchParamFn = () => new TransformerSearch()
                {
                    BranchIds = branchIds,
                };
                cboTransformer.TextAll = Resources.Transformer;
                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch()
                {
                    BranchIds = branchIds
                };
                cboBillingCycle.TextAll = Resources.BillingCycle;
            }
            else if (((ExSearchListCombo)sender).Name == "cboTransformer")
            {
                cboFeeder.SearchParamFn = () => new FeederSearch()
                {
                    TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList(),
                };
                cboFeeder.TextAll = Resources.Feeder;

            }
        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }
        private void initEvent()
        {
            btnAdvanceSearch.Click += new EventHandler(btnAdvanceSearch_Click);
            this.Load += new EventHandler(installationNewActivateReportPage_Load);
        }
        private void installationNewActivateReportPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears any earlier message, then shows the dialog modally. The dialog result is ignored,
        /// and the flag left by the last inValid call decides whether the message appears.
        /// </summary>
        public void Find()
        {
            btnAdvanceSearch.HideValidation();
            if (dig.ShowDialog() == DialogResult.OK)
            {
            }
            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }

        /// <summary>
        /// On first call, picks YearToDate as the custom range, adds the standard periods for today
        /// plus that range's computed period, and selects ThisMonth.
        /// </summary>
        public void Reload()
        {
            if (!_isLoaded)
            {
                
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.YearToDate;
                List<DateTimePeroid> list = ExReportDatePicker.GetPeroids(DateTime.Now);
                DateTimePeroid currentDateRange = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, DateTime.Now);
                dtpPeroid.Items.AddRange(list.ToArray());
                // The custom period is appended after the standard list, so it ends up last in the
                // picker.
                dtpPeroid.Items.Add(currentDateRange);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }
        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();

        }
        /// <summary>
        /// Uses the same validation and JSON as View. On a cache hit it writes the CSV only if none
        /// is stored; on a miss it fetches, sets header and title, then writes. It exports only
        /// when a CSV string results.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid()) return;
          var template = ReportTemplate.General;
            string js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            Dictionary<string, object> header = GetReportHeader(template);
            // On a dictionary FirstOrDefault returns a default pair with a null Value when nothing
            // matches, which the null check below relies on.
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == template && x.Value.JsonParam == js);
            if (await btnDownLoadCsv.RunAsync(() =>
            {
                // On a hit the header and title already stored on the entry are used; the header
                // built above is not applied.
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(template, cache.Value);
                    }
                }
                else
                {
                    // GetDataSource replaces Caching[template] with a new entry, so header and
                    // title must be set after it.
                    GetDataSource(template, js);
                    Caching[template].ReportHeader = header;
                    Caching[template].ReportTitle = Resources.InstallationFixedCharge;
                    WriteCsvData(template, Caching[template]);
                }
                // False when WriteCsvData found no report model list and left FileCSV empty, which
                // skips the export.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            }) == true)
            {
                var v = Caching[template];
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(v.FileCSV, btnDownLoadCsv, v.ReportTitle);
            }
        }
        /// <summary>
        /// Returns an empty dictionary when invalid. Otherwise D1 and D2 hold the period bounds,
        /// and the other keys hold each combo's display text. View passes this as report
        /// parameters, and WriteCsvData uses it as the CSV header.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            Dictionary<string, object> header = new Dictionary<string, object>();
            if (inValid()) return header;
            var branch = cboBranch.Text;
            var billing = cboBillingCycle.Text;
            var connectionType = cboConnectionType.Text;
            var customerType = cboCustomerType.Text;
            var transformer = cboTransformer.Text;
            var feeder = cboFeeder.Text;
            var status = cboInstallationStatus.Text;
            header = new Dictionary<string, object>()
            {
                { "D1", dtpPeroid.SelectedPeroid.FromDate},
                { "D2", dtpPeroid.SelectedPeroid.ToDate},
                { "Branch", branch},
                { "BillingCycle", billing},
                { "ConnectionType", connectionType},
                { "CustomerType", customerType},
                { "Transformer", transformer},
                { "Feeder", feeder},
                { "Status", status},
            };
            return header;
        }

        /// <summary>
        /// Returns an empty string when invalid, which both callers treat as a stop. Each filter
        /// becomes a list of objects with an Id, except feeders, which become objects with a Code.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";
            if (inValid()) return js;
            object branchIds;
            // If any selected branch has Id 0, the request instead uses every branch authorized
            // for the selected company, loaded on btnView.
            if (cboBranch.SelectedItems.Any(x => (int)x.Id == 0))
            {
                branchIds = await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id }));
            }
            else
            {
                branchIds = cboBranch.SelectedItems.Select(x => new { x.Id });
            }
            // For feeders, an item with Id 0 sends an empty Code and any other item sends its
            // Name.
            var param = new
            {
                BranchIds = branchIds,
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                ConnTypeIds = cboConnectionType.SelectedItems.Select(x => new { x.Id }),
                CustTypeIds = cboCustomerType.SelectedItems.Select(x => new { x.Id }),
                TransformerIds = cboTransformer.SelectedItems.Select(x => new { x.Id }), 
                BillCycleIds = cboBillingCycle.SelectedItems.Select(x => new { x.Id }),
                FeederCodes=cboFeeder.SelectedItems.Select(x=>new { Code = (int)x.Id == 0 ? "" : x.Name }),
                StatusIds=cboInstallationStatus.SelectedItems.Select(x=>new { x.Id }),
            };
            // The serialized string is both the request sent to the API and the key used to match
            // cache entries.
            js = await btnView.RunAsync(()=> TBaseAPILogic<BaseModel, int, CustomerCoreReportAPI>.Instance.Serializer.Serialize(param));
            return js;
        }


        /// <summary>
        /// Returns cached rows when the template and JSON match. Otherwise it calls
        /// InstallationFixedCharge once and returns a one-element list holding that result.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template,  string js)
        {
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == (ReportTemplate)template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            List<IEnumerable> data_source = new List<IEnumerable>();
            ///Add detail datasource
            data_source.Add(TBaseAPILogic<BaseModel, int, CustomerCoreReportAPI>.Instance.InstallationFixedCharge(js));
            // Overwrites the previous entry along with its header, title and CSV. For example,
            // filters A fetch, filters B fetch and replace, and returning to A fetches again.
            Caching[template] = new ReportCaching
            {
                DataSource = data_source,
                FileCSV = "",
                JsonParam = js,
            };
            return data_source;
        }

        /// <summary>
        /// Drops any AllBranch header key and takes the first data source element of the report
        /// model list type. If there is none, it returns without touching FileCSV. Rows are sorted,
        /// projected and written as a gzipped CSV string.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            Dictionary<string, object> header = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            string header_text = cache.ReportTitle;
            string file_csv = "";
            var detail = cache.DataSource.OfType<List<Domain.ReportModels.InstallationFixedChargeReportModel>>().FirstOrDefault();
            if (detail == null)
            {
                return;
            }
            // Rows are grouped by branch code, then by transformer, within each branch.
            detail = detail.OrderBy(x => x.BranchCode).ThenBy(x => x.Transformer).ToList();

            // Only these thirteen fields go to the CSV writer, in this order.
            var csv = detail.Select(d => new
            {
                d.BranchCode,
                d.ConsumerCode,
                d.Consumer,
                d.CustomerType,
                d.Transformer,
                d.Feeder,
                d.BoxCode,
                d.FixedChargeCode,
                d.FixedCharge,
                d.StatusString,
                d.ActivateDate,
                d.LastChargeDate,
                d.Quantity,
            });
            file_csv = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, csv, header_text);
            // Stored on Caching[template]; in both callers this is the same entry that was passed
            // in as cache.
            Caching[template].FileCSV = file_csv;
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportViewer viewer;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnDownLoadCsv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top bar with the period picker and advanced search on the left, and View and
        /// Download flowing right-to-left on the right; the report viewer fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.btnAdvanceSearch = new ExButtonLoading();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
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
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Corners.All;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.Center;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1370, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1178, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new Padding(4, 4, 3, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 2;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(207, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F";
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 1;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1178, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(192, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(99, 4);
            this.btnView.Margin = new Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new System.Drawing.Point(6, 4);
            this.btnDownLoadCsv.Margin = new Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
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
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1370, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // InstallationFixedChargeReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "InstallationFixedChargeReportPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
