using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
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
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Zentalia.Report.Interfaces.Billing
{
    public class InstallationInvoicePage : ExPage, IPageReport, ICachedReport
    {
        #region Feild
        private Dictionary<string, Control> _advanceFilters;
        private CustomAdvanceFilter dig;

        ExSearchListCombo cboBranch = new ExSearchListCombo()
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch
        };

        ExSearchListCombo cboBillingCycle = new ExSearchListCombo()
        {
            Name = "cboBillingCycle",
            DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BillingCycleSearch(),
            TextAll = Resources.BillingCycle
        };

        ExSearchListCombo cboConnectionType = new ExSearchListCombo()
        {
            Name = "cboConnectionType",
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Resources.ConnectionType
        };

        ExSearchListCombo cboCustomerType = new ExSearchListCombo()
        {
            Name = "cboCustomerType",
            DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Resources.CustomerType
        };

        ExSearchListCombo cboTransformer = new ExSearchListCombo()
        {
            Name = "cboTransformer",
            DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Resources.Transformer
        };

        ExSearchListCombo cboFeeder = new ExSearchListCombo()
        {
            Name = "cboFeeder",
            DataSourceFn = p => ExSearchComboExt.DistinctFeederDropDownItemModel(p),
            SearchParamFn = () => new FeederSearch(),
            TextAll = Resources.Feeder
        };

        bool _isAdvanceInvalid = false;
        #endregion Feild

        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>()
        {
            {ReportTemplate.General,  "InstallationInvoiceReport" }          
        };

        public InstallationInvoicePage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
        }

        public async void View()
        {
            if (inValid())
                return;

            var template = ReportTemplate.General;

            var reportHeader = GetReportHeader(template);
            string js;
            js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await btnView.RunAsync(() =>
            {
                var rptFiles = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Resources.InstallationInvoiceReport;
                Caching[template].ReportFileName = ReportFileName[template];

                var rpt = ReportHelper.Instance.Load(Caching[template].ReportFileName, rptFiles, null, reportHeader);
                rpt.SummaryInfo.ReportTitle = Caching[template].ReportTitle;

                return rpt;
            });

            viewer.View(report);
        }

        bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right))
                return true;

            else if (!(Validator.IsSelected(cboBranch, TabAlignment.Right)
                & Validator.IsSelected(cboBillingCycle, TabAlignment.Right)
                & Validator.IsSelected(cboTransformer, TabAlignment.Right)
                & Validator.IsSelected(cboFeeder, TabAlignment.Right)
                & Validator.IsSelected(cboConnectionType, TabAlignment.Right)
                & Validator.IsSelected(cboCustomerType, TabAlignment.Right)))
            {
                _isAdvanceInvalid = true;
                return true;
            }
            else
                return false;
        }

        void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };

            cboFeeder.SearchParamFn = () => new FeederSearch
            {
                TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList(),
            };

            _advanceFilters = new Dictionary<string, Control>() {
                { cboBranch.Name,  cboBranch},
                { cboTransformer.Name,  cboTransformer},
                { cboFeeder.Name,  cboFeeder},
                { cboBillingCycle.Name,  cboBillingCycle},
                { cboConnectionType.Name,  cboConnectionType},
                { cboCustomerType.Name,  cboCustomerType}               

            };

            cboBranch.SelectedIndexChanged += cbo_SelectedChanged;
            cboTransformer.SelectedIndexChanged += cbo_SelectedChanged;

            ControlExt.IniAdvanceFilter(_advanceFilters);
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, false);
            
            foreach (var c in _advanceFilters.Values)
            {
                if (c is ExSearchListCombo cbo)
                {
                    if (!c.IsHandleCreated)
                        c.CreateControl();

                    if (cbo.SelectedItems.Any())
                        ((ListControl)c).SelectedValue = (cbo).SelectedItems[0].Id;
                }
            }
        }

        private void cbo_SelectedChanged(object sender, EventArgs e)
        {
            var cbo = (ExSearchListCombo)sender;
            if (cbo.Name == "cboBranch")
            {
                var branchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = branchIds };
                cboTransformer.TextAll = Resources.Transformer;

                cboBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchIds = branchIds };
                cboBillingCycle.TextAll = Resources.BillingCycle;
            }

            else if (cbo.Name == "cboTransformer")
            {
                cboFeeder.SearchParamFn = () => new FeederSearch
                {
                    TransformerIds = cboTransformer.SelectedItems.Select(x => (int)x.Id).ToList(),
                };
                cboFeeder.TextAll = Resources.Feeder;
            }
        }

        void Bind()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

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

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void InstantBillDetailPage_Load(object sender, EventArgs e)
        {
        }

        bool _isLoaded = false;

        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;

                var maxDate = await viewer.RunAsync(() =>
                TBaseAPILogic<BaseModel, int, BillingReportAPI>.Instance.GetReportLastRunDate(Domain.Enums.Report.Installation_Invoice));

                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
        }

        public async void DownloadCsv()
        {
            if (inValid())
                return;

            var template = ReportTemplate.General;

            string js;
            js = await GetJsonParamAsync(template);

            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = GetReportHeader(template);

            var cache = Caching.FirstOrDefault(x => x.Key.Equals(template) && x.Value.JsonParam == js);
            bool r = await btnDownLoadCsv.RunAsync(() =>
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
                    Caching[template].ReportTitle = Resources.InstallationInvoiceReport;
                    WriteCsvData(template, Caching[template]);
                }

                return !string.IsNullOrEmpty(Caching[template].FileCSV);
            });

            if (r)
            {
                var value = Caching[template];
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(value.FileCSV, btnDownLoadCsv, value.ReportTitle);
            }
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            Dictionary<string, object> rparam = new Dictionary<string, object>(); ;

            if (inValid())
                return rparam;


            var branchCode = cboBranch.Text;
            var transformerCode = cboTransformer.Text;
            var feederCode = cboFeeder.Text;
            var billingCode = cboBillingCycle.Text;
            var connectionCode = cboConnectionType.Text;
            var customerCode = cboCustomerType.Text;

            rparam = new Dictionary<string, object>
                    {
                        { "D1", dtpPeroid.SelectedPeroid.FromDate},
                        { "D2", dtpPeroid.SelectedPeroid.ToDate},
                        { "Branch", branchCode},
                        { "Transformer", transformerCode},
                        { "Feeder", feederCode },
                        { "BillingCycle", billingCode },
                        { "ConnectionType", connectionCode },
                        { "CustomerType", customerCode }                     
                    };
            return rparam;
        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            string js = "";

            if (inValid())
                return js;

            dynamic branchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0)
                ? await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id }))
                : (dynamic)cboBranch.SelectedItems.Select(x => new { Id = x.Id });

            dynamic param = new
            {
                D1 = dtpPeroid.SelectedPeroid.FromDate,
                D2 = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = branchIds,
                TransfomerIds = cboTransformer.SelectedItems.Select(x => new { Id = x.Id }),
                feederCode = cboFeeder.FeederComboboxSelectedCode(""),
                BillingCycleIds = cboBillingCycle.SelectedItems.Select(x => new { Id = x.Id }),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x => new { Id = x.Id }),
                ConnectionTypeIds = cboConnectionType.SelectedItems.Select(x => new { Id = x.Id }),               
            };

            js = await btnView.RunAsync<string>(() => (string)TBaseAPILogic<BaseModel, int, BillingReportAPI>.Instance.Serializer.Serialize(param));
            return js;
        }

        public List<System.Collections.IEnumerable> GetDataSource(Enum template, string js)
        {
            var rfile = Caching.FirstOrDefault(x => x.Key.Equals(template) && x.Value.JsonParam == js);

            if (rfile.Value != null)
            {
                return rfile.Value.DataSource;
            }
            else
            {
                var rptdata = new List<System.Collections.IEnumerable>();
                rptdata.Add(TBaseAPILogic<BaseModel, int, BillingReportAPI>.Instance.InstallationInvoiceDynamicReport(js));
                rptdata.Add(ShareAPI.Instance.Currencies);
                Caching[template] = new ReportCaching() { DataSource = rptdata, FileCSV = "", JsonParam = js };

                return rptdata;
            }
        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);

            string reportTitle = cache.ReportTitle;
            string fileName = "";

            var dtTable1 = cache.DataSource.OfType<List<InstallationInvoiceReportModel>>().FirstOrDefault();
            if (dtTable1 == null)
                return;

            dtTable1 = dtTable1.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.InvoiceDate).ThenBy(x => x.InvoiceNo).ToList();

            var rdata = from d in dtTable1
                        join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                        from b in currencydata.DefaultIfEmpty()

                        
                        select new
                        {
                            BranchCode = d.BranchCode,
                            CurrencyId = b == null ? "" : b.Code,
                            InstallationCode = d.InstallationCode,
                            Consumer =d.Consumer,
                            InstallationTitle = d.InstallationTitle, 
                            Address = d.Address,
                            InvoiceNo = d.InvoiceNo,
                            InvoiceDate = d.InvoiceDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]),
                            Amount = d.Amount                          
                        };

            fileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, rdata, reportTitle);
            Caching[template].FileCSV = fileName;

        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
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
            this.graPanel1.Corners = Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight | Zentalia.Component.Corners.BottomLeft | Zentalia.Component.Corners.BottomRight;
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
            this.graPanel1.Size = new System.Drawing.Size(826, 35);
            this.graPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(538, 35);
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
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(538, 0);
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
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.btnDownLoadCsv.Location = new System.Drawing.Point(102, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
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
            this.viewer.Size = new System.Drawing.Size(826, 315);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.CrystalReport;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // InstallationInvoicePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 350);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "InstallationInvoice";
            this.Text = "អតិថិជនដែលចេញវិក្កយបត្រ";
            this.Load += new System.EventHandler(this.InstantBillDetailPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer

        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
    }
}
