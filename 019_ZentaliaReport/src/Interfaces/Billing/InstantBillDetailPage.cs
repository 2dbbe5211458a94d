/*
 * Builds the instant bill detail report page. A period picker and six filter combos are validated
 * and turned into a JSON query. The query result is cached per report template and then either
 * shown in the report viewer or written to a gzipped CSV for download. Branch selection narrows
 * the transformer and billing-cycle searches, and transformer selection narrows the feeder search.
 * View and DownloadCsv both validate, build the header and JSON, then call GetDataSource, which
 * reuses cached data when the JSON matches. The CSV text is built only on first download and stays
 * in the same cache entry until a new query replaces it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using static Zentalia.Component.ExButtonLoading;
using static Zentalia.Component.ExReportViewer;
using static Zentalia.Report.Helpers.ReportHelper;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Report.Interfaces.Billing
{
    public class InstantBillDetailPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Holds one entry per template, so a new query for the same template overwrites the
        /// previous data, header, title and CSV. View and DownloadCsv index this directly and rely
        /// on GetDataSource having created the entry first.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Maps each template to the report file loaded by View; only the General template is
        /// registered.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {
                ReportTemplate.General,
                "InstantBillDetailReport"
            }
        };

        /// <summary>
        /// Set by inValid when the date passes but a filter combo fails, so Find can flag the
        /// advance-search button after the dialog closes.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        /// <summary>
        /// Filter controls keyed by control name, handed to the advance-filter dialog and to
        /// IniAdvanceFilter.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        /// <summary>
        /// Advance-filter dialog created once in InitAdvanceFilter; Find reuses it, so the
        /// constructor must run that setup before any click.
        /// </summary>
        private CustomAdvanceFilter dig;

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
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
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

        /// <summary>
        /// Unlike the other combos, feeder items come from the DistinctFeederDropDownItemModel
        /// extension applied to the search parameter rather than a ShareAPI search.
        /// </summary>
        private ExSearchListCombo cboFeeder = new ExSearchListCombo
        {
            Name = nameof(cboFeeder),
            DataSourceFn = p => p.DistinctFeederDropDownItemModel(),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Resources.Feeder
        };

        private System.ComponentModel.IContainer components = null;
        private Zentalia.Component.GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ExButtonLoading btnView;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ExReportDatePicker dtpPeroid;
        private Zentalia.Component.ExButtonLoading btnAdvanceSearch;
        private Zentalia.Component.ExReportViewer viewer;
        private Zentalia.Component.ExButtonLoading btnDownLoadCsv;

        /// <summary>
        /// Order matters: InitializeComponent creates the buttons and picker, InitAdvanceFilter
        /// builds the dialog, and only then does Bind attach the advance-search click that opens
        /// that dialog.
        /// </summary>
        public InstantBillDetailPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
        }
        /// <summary>
        /// Guards Reload so the period list is filled only once.
        /// </summary>
        private bool _isLoaded = false;

        /// <summary>
        /// The header is read before the awaits, and the data source and cache fields are set
        /// inside the loading action. GetDataSource must run before the Caching[template] writes,
        /// because it is what creates the entry on a cache miss.
        /// </summary>
        public async void View()
        {
            // Validation failure stops here; the validators have already shown their own markers.
            if (inValid()) return;

            ReportTemplate template = ReportTemplate.General;
            Dictionary<string, object> reportHeader = GetReportHeader(template);
            var js = await GetJsonParamAsync(template);
            // An empty string means validation failed inside GetJsonParamAsync, so nothing is
            // loaded.
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await this.btnView.RunAsync(() =>
            {
                List<System.Collections.IEnumerable> dataSource = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Resources.InstantBillDetailReport;
                Caching[template].ReportFileName = ReportFileName[template];
                var reportDoc = Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                reportDoc.SummaryInfo.ReportTitle = Caching[template].ReportTitle;

                return reportDoc;
            });
            viewer.View(report);
        }

        /// <summary>
        /// Returns true when input is missing. Also resets and sets _isAdvanceInvalid, so every
        /// call, including those from the dialog callback and header/JSON builders, refreshes that
        /// flag.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!Zentalia.Component.Helpers.Validator.IsSelected(dtpPeroid, TabAlignment.Right))
            {
                return true;
            }
            // Non-short-circuit | makes every IsSelected call run, so each empty combo gets its
            // own marker instead of stopping at the first failure.
            if (!Zentalia.Component.Helpers.Validator.IsSelected(cboBranch, TabAlignment.Right)
                | !Zentalia.Component.Helpers.Validator.IsSelected(cboBillingCycle, TabAlignment.Right)
                | !Zentalia.Component.Helpers.Validator.IsSelected(cboTransformer, TabAlignment.Right)
                | !Zentalia.Component.Helpers.Validator.IsSelected(cboFeeder, TabAlignment.Right)
                | !Zentalia.Component.Helpers.Validator.IsSelected(cboConnectionType, TabAlignment.Right)
                | !Zentalia.Component.Helpers.Validator.IsSelected(cboCustomerType, TabAlignment.Right))
            {
                _isAdvanceInvalid = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Preselects the user's branch, then builds the dependent search functions. The branch id
        /// list here is a snapshot taken now; cbo_SelectedChanged replaces it when the branch
        /// changes.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();

            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };
            // The feeder lambda reads the transformer selection each time it runs, so it follows
            // changes without being rebuilt.
            cboFeeder.SearchParamFn = () => new FeederSearch
            {
                TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList()
            };

            _advanceFilters = new Dictionary<string, Control>()
            {
                {cboBranch.Name, cboBranch},
                {cboTransformer.Name, cboTransformer},
                {cboFeeder.Name, cboFeeder},
                {cboBillingCycle.Name, cboBillingCycle},
                {cboConnectionType.Name, cboConnectionType},
                {cboCustomerType.Name, cboCustomerType}
            };

            // Only branch and transformer have dependents, so only they get the change handler.
            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;

            _advanceFilters.IniAdvanceFilter();
            // The dialog receives inValid as its validation callback, which also keeps
            // _isAdvanceInvalid current while the dialog is open.
            dig = new CustomAdvanceFilter(_advanceFilters, () => { return inValid(); });

            foreach (var ctl in _advanceFilters.Values)
            {
                if (ctl is ExSearchListCombo cbo)
                {
                    // Forces the control handle to exist so SelectedValue can be set before the
                    // control is ever shown.
                    if (!ctl.IsHandleCreated)
                    {
                        ctl.CreateControl();
                    }

                    // Pushes the first preselected item into SelectedValue, e.g. the branch set
                    // from ShareAPI above.
                    if (cbo.SelectedItems.Any())
                    {
                        cbo.SelectedValue = cbo.SelectedItems[0].Id;
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on the sender's Name. A branch change rebuilds the transformer and
        /// billing-cycle searches with the new branch ids; a transformer change rebuilds the feeder
        /// search. Resetting TextAll restores each dependent combo's "all" caption.
        /// </summary>
        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            if (((ExSearchListCombo)sender).Name == nameof(cboBranch))
            {
                var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
                cboTransformer.TextAll = Resources.Transformer;

                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };
                cboBillingCycle.TextAll = Resources.BillingCycle;
            }
            else if (((ExSearchListCombo)sender).Name == nameof(cboTransformer))
            {
                cboFeeder.SearchParamFn = () => new FeederSearch
                {
                    TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList()
                };
                cboFeeder.TextAll = Resources.Feeder;
            }
        }


        private void Bind()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Clears any earlier validation message, opens the dialog, and after it closes shows a
        /// message if the last validation found an empty filter combo.
        /// </summary>
        public void Find()
        {
            btnAdvanceSearch.HideValidation();
            if (dig.ShowDialog() == DialogResult.OK)
            {
            }

            if (this._isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Domain.Resources.MsgPleaseSelectValue);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void InstantBillDetailPage_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// _isLoaded is set before the await, so a second call while the last-run date is being
        /// fetched does not add the periods twice.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // The latest report run date becomes the upper bound for the picker and the basis
                // for every generated period.
                DateTime maxDate = await viewer.RunAsync(() => BillingReportAPI.Instance.GetReportLastRunDate(Zentalia.Domain.Enums.Report.InstantBillDetail));
                dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
                List<DateTimePeroid> peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);

                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                // The as-of-date period is appended after the standard periods; ThisMonth is then
                // selected as the default.
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }
        /// <summary>
        /// Reuses the cache when the JSON matches. On a hit it only writes the CSV if none exists
        /// yet; on a miss it fetches data, fills header and title, then writes the CSV. Export
        /// happens only when a non-empty CSV ended up in Caching[template].
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid()) return;

            var template = ReportTemplate.General;
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = GetReportHeader(template);
            // A matching entry means the same template and identical serialized filters; any
            // change in filters yields a different JSON and a miss.
            var cache = Caching.FirstOrDefault(x => x.Key.Equals(template) && x.Value.JsonParam == js);
            var isSuccess = await this.btnDownLoadCsv.RunAsync(() =>
            {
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
                    Caching[template].ReportTitle = Resources.InstantBillDetailReport;
                    WriteCsvData(template, Caching[template]);
                }

                // Stays false when WriteCsvData finds no bill-detail list, so no export is
                // attempted.
                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (isSuccess)
            {
                Helpers.CsvHelper.ExportToCsv(Caching[template].FileCSV, btnDownLoadCsv, Caching[template].ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Returns an empty dictionary when validation fails. Otherwise it returns display text
        /// from each combo plus the period bounds under D1 and D2, for use as report header
        /// parameters and CSV header lines.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var headerParam = new Dictionary<string, object>();
            if (inValid())
            {
                return headerParam;
            }

            var branch = cboBranch.Text;
            var transformer = cboTransformer.Text;
            var feeder = cboFeeder.Text;
            var billingCycle = cboBillingCycle.Text;
            var connectionType = cboConnectionType.Text;
            var customerType = cboCustomerType.Text;

            headerParam = new Dictionary<string, object>
            {
                { "D1", dtpPeroid.SelectedPeroid.FromDate },
                { "D2", dtpPeroid.SelectedPeroid.ToDate },
                { "Branch", branch },
                { "Transformer", transformer },
                { "Feeder", feeder },
                { "BillingCycle", billingCycle },
                { "ConnectionType", connectionType },
                { "CustomerType", customerType }
            };
            return headerParam;
        }

        /// <summary>
        /// Returns an empty string on invalid input, which callers treat as "stop".
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = string.Empty;
            if (inValid())
            {
                return js;
            }

            // If any selected branch item has Id 0, the branch filter is replaced by every
            // authorized branch of the selected company. Typed as object because the two branches
            // of the condition produce different enumerable types.
            object branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0)
                ? await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id }))
                : cboBranch.SelectedItems.Select(x => new { x.Id });


            // Each id list is serialized as objects with an Id member, not bare numbers. The
            // feeder is sent as a code taken through FeederComboboxSelectedCode rather than ids.
            var param = new
            {
                D1FromDate = dtpPeroid.SelectedPeroid.FromDate,
                D2ToDate = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = branchIds,
                TransformerIds = cboTransformer.SelectedItems.Select(x => new { x.Id }),
                FeederCode = cboFeeder.FeederComboboxSelectedCode(),
                BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { x.Id }),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { x.Id }),
                ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { x.Id })
            };
            js = await btnView.RunAsync(() => BillingReportAPI.Instance.Serializer.Serialize(param));
            return js;
        }

        /// <summary>
        /// Returns cached data when the template and JSON match. Otherwise it fetches the bill
        /// details, adds the currency list as a second source, and replaces the template's cache
        /// entry with FileCSV reset to empty so a later download rebuilds it.
        /// </summary>
        public List<System.Collections.IEnumerable> GetDataSource(Enum template, string js)
        {

            var cache = Caching.FirstOrDefault(x => x.Key == template && x.Value.JsonParam == js);
            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            var dataSource = new List<System.Collections.IEnumerable>();
            dataSource.Add(BillingReportAPI.Instance.InstantBillDetail(js));
            dataSource.Add(ShareAPI.Instance.Currencies);
            Caching[template] = new ReportCaching { DataSource = dataSource, FileCSV = "", JsonParam = js };


            return dataSource;
        }

        /// <summary>
        /// Writes the result onto Caching[template], not onto the passed entry, so callers read the
        /// CSV back from Caching.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            // Drops any AllBranch key so it does not appear in the CSV header.
            var headerParam = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            var reportTitle = cache.ReportTitle;
            var fileCSV = "";
            // Picks the bill-detail list out of the data source by type; if absent, FileCSV is
            // left unchanged (empty after GetDataSource).
            var model = cache.DataSource.OfType<List<InstantBillDetailReportModel>>().FirstOrDefault();
            if (model == null)
            {
                return;
            }
            
            // Rows are grouped by branch, then currency, then by invoice date and number within
            // each group.
            model = model.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.InvoiceDate).ThenBy(x => x.InvoiceNo).ToList();

            // Left join on currency id: a row whose currency is not in the list is kept with an
            // empty Currency column.
            var data = from d in model
                       join currencydata in ShareAPI.Instance.Currencies on d.CurrencyId equals currencydata.Id into b
                       from dccy in b.DefaultIfEmpty()
                       select new
                       {
                           // Column order here is the CSV column order. Consumption comes from
                           // Consumption2 and Consumption_old from Consumption1.
                           d.BranchCode,
                           Currency = dccy == null ? "" : dccy.Code,
                           d.InvoiceNo,
                           d.InstallationCode,
                           d.Consumer,
                           d.InstallationTitle,
                           d.Cabin,
                           d.Feeder,
                           d.BoxCode,
                           d.Description,
                           d.CreateBy,
                           InvoiceDate = d.InvoiceDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate]),
                           d.Tariff,
                           d.MeterSerials,
                           Consumption = d.Consumption2,
                           Consumption_old = d.Consumption1,
                           d.Amount
                       };
            fileCSV = Helpers.CsvHelper.WriteCsvToGZip(headerParam, data, reportTitle);

            Caching[template].FileCSV = fileCSV;
        }

        /// <summary>
        /// Disposes designer components when disposing explicitly, then lets the base page release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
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
            this.graPanel1.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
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
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(640, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(4, 4, 3, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 0;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(207, 3);
            this.btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 1;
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(640, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(288, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(195, 4);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ((Zentalia.Component.ExButtonLoading.Aligment)(Zentalia.Component.ExButtonLoading.Aligment.Left));
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(928, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.CrystalReport;
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new System.Drawing.Point(102, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ((Zentalia.Component.ExButtonLoading.Aligment)(Zentalia.Component.ExButtonLoading.Aligment.Left));
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new System.EventHandler(this.btnDownLoadCsv_Click);
            // 
            // InstantBillDetailPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "InstantBillDetailPage";
            this.Text = "TotalCounterSessionReport";
            this.Load += new System.EventHandler(this.InstantBillDetailPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
