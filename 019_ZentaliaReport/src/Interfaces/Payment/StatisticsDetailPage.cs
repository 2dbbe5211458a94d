/*
 * A Windows Forms report page that takes a date period and six multi-select filters, then either
 * shows the statistics detail report in a Crystal viewer or exports it as CSV. Both outputs follow
 * the same path: inValid checks the selections, GetReportHeader and GetJsonParamAsync turn them
 * into header values and a serialized parameter, and GetDataSource fetches the rows and stores
 * them in Caching under the template key. View loads a ReportDocument from that list, while
 * DownloadCsv hands the cached entry to WriteCsvDataTmp, which writes a temporary file and then
 * drops the cached rows. Reload fills the period picker once from the report's last run date.
 */
using CrystalDecisions.CrystalReports.Engine;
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
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Payment
{
    public class StatisticsDetailPage : Zentalia.Component.ExPage, Zentalia.Component.IPageReport, Zentalia.Report.Helpers.ICachedReport
    {


        /// <summary>
        /// Per-template cache that GetDataSource replaces on each fetch; callers then add header
        /// and title, and WriteCsvDataTmp adds the CSV path.
        /// </summary>
        public Dictionary<Enum, Zentalia.Report.Helpers.ReportCaching> Caching { get; set; } = new Dictionary<Enum, Zentalia.Report.Helpers.ReportCaching>();

        /// <summary>
        /// View indexes this map directly, so only ReportTemplate.General has a report file to
        /// load.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            { Zentalia.Component.ReportTemplate.General,"PowerStatisticDetailReport" },

        };
        /// <summary>
        /// Filter combos keyed by control name, built in InitAdvanceFilter and shared with the
        /// advanced-filter dialog.
        /// </summary>
        private Dictionary<String, Control> _advanceFilters = null;
        private CustomAdvanceFilter dig;

        /// <summary>
        /// Set by inValid only when a combo fails, not when the period is missing, so Find marks
        /// the advance button only for filter errors.
        /// </summary>
        bool _isAdvanceInvalid = false;
        /// <summary>
        /// Makes Reload fill the period picker only once; it is set before the await, so a repeated
        /// call during the fetch does nothing.
        /// </summary>
        bool _isLoaded = false;
        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Resources.Branch,
        };
        /// <summary>
        /// The company Id is read each time a tariff search runs, not when the field is created.
        /// </summary>
        private ExSearchListCombo cboTariff = new ExSearchListCombo
        {
            Name = "cboTariff",
            DataSourceFn = p => ShareAPI.Instance.Search<Tariff>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TariffSearch() { CompanyId = ShareAPI.Instance.Company.Id },
            TextAll = Resources.Tariff,
        };
        private ExSearchListCombo cboConnectionType = new ExSearchListCombo
        {
            Name = "cboConnectionType",
            DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new ConnectionTypeSearch(),
            TextAll = Resources.ConnectionType,
        };
        private ExSearchListCombo cboCustomerType = new ExSearchListCombo
        {
            Name = "cboCustomerType",
            DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CustomerTypeSearch(),
            TextAll = Resources.CustomerType,
        };
        /// <summary>
        /// Its SearchParamFn is replaced in InitAdvanceFilter and again on each branch change, so
        /// transformer lookups follow the branch selection.
        /// </summary>
        private ExSearchListCombo cboTransformer = new ExSearchListCombo
        {
            Name = "cboTransformer",
            DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new TransformerSearch(),
            TextAll = Resources.Transformer,
        };

        private ExSearchListCombo cboAccountItem = new ExSearchListCombo
        {
            Name = "cboAccountItem",
            DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new AccountItemSearch(),
            TextAll = Resources.AccountItem,
        };



        public StatisticsDetailPage()
        {
            // InitializeComponent must run first, because initEvent subscribes to
            // btnAdvanceSearch, which is only created there.
            InitializeComponent();
            Bind();
            InitAdvanceFilter();

            
            initEvent();
        }

        public async void View()
        {

            if (inValid()) return;
            var template = ReportTemplate.General;

            Dictionary<String, Object> reportHeader = GetReportHeader(template);
            var js = await GetJsonParamAsync(template);
            // GetJsonParamAsync returns an empty string when its own inValid check fails, which
            // ends the view without loading a report.
            if (String.IsNullOrEmpty(js)) {

                return;
            };

            ReportDocument report = await btnView.RunAsync(() =>
            {

                // GetDataSource stores this same list as Caching[template].DataSource, so the
                // header, title and file name set next land on the new entry.
                List<IEnumerable> list = GetDataSource(template, js);
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Resources.PowerStatisticsDetail;
                Caching[template].ReportFileName = ReportFileName[template];
                ReportDocument rd = ReportHelper.Instance.Load(Caching[template].ReportFileName, list, null, reportHeader);
                rd.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                // Clearing empties the cached DataSource too, since both refer to one list; the
                // ReportDocument has already been loaded from it.
                list.Clear();
                list = null;
                return rd;
            });
            viewer.View(report);
        }

        bool inValid()
        {

            _isAdvanceInvalid = false;
            if (!Validator.IsSelected(dtpPeroid))
            {
              
                return true;
            }
            // Uses | rather than || so IsSelected is called on all six combos even after one
            // fails.
            if (!Validator.IsSelected(cboBranch) | !Validator.IsSelected(cboTariff) | !Validator.IsSelected(cboConnectionType) | !Validator.IsSelected(cboCustomerType) | !Validator.IsSelected(cboTransformer) | !Validator.IsSelected(cboAccountItem))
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
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void MTDStatisticSummaryPage_Load(object sender, EventArgs e)
        {

        }

        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // The last run date of the statistics detail report becomes the picker's max date
                // and the anchor for every preset period.
                var maxDate = await viewer.RunAsync(() => PowerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.StatisticsDetail));
                dtpPeroid.CustomDateRang = Component.CustomDateRang.MonthToDate;
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                // Preset periods go in first, then the month-to-date custom period, and ThisMonth
                // is selected as the default.
                dtpPeroid.Items.AddRange(peroids.ToArray());
               
                dtpPeroid.Items.Add(customPeroid);               
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }

        }

        public async void DownloadCsv()
        {
            if (inValid()) return;
            var template = ReportTemplate.General;
            var js = await GetJsonParamAsync(template);
            if (String.IsNullOrEmpty(js)) {

                return;
            };
            var header = GetReportHeader(template);
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == template && x.Value.JsonParam == js);

            var tmp = await btnDownLoadCsv.RunAsync(() =>
            {

                // The returned list is not needed here; the call refreshes Caching[template],
                // which is what WriteCsvDataTmp reads.
                GetDataSource(template, js);
                Caching[template].ReportHeader = header;
                Caching[template].ReportTitle = Resources.PowerStatisticsDetail;
                return WriteCsvDataTmp(template, Caching[template]);
            });
            if (tmp != null)
            {
                Zentalia.Report.Helpers.CsvHelper.DownloadCsvAsync(tmp, btnDownLoadCsv, Caching[template].ReportTitle);

            }

            // Collects, waits for finalizers, then collects again to reclaim what those finalizers
            // released once the export data is dropped.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();

        }

        public void Find()
        {
          

            // Clears any earlier marker before the dialog opens; whatever the dialog returns, the
            // check below decides the marker.
            Validator.HideValidation(btnAdvanceSearch);
            if (dig.ShowDialog() == DialogResult.OK)
            {

            }
            // This flag holds the outcome of the most recent inValid call, so the marker reappears
            // only if a filter was unselected at that point.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue);
            }
        }




        private void InitAdvanceFilter()
        {




            cboBranch.SetValue(ShareAPI.Instance.Branch);
            // Until the branch changes, transformers are searched by the single selected branch,
            // or by 0 when SelectedValue is null.
            cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchId = (int?)cboBranch.SelectedValue ?? 0 };            
            _advanceFilters = new Dictionary<string, Control>
            {
            {cboBranch.Name, cboBranch},{cboTransformer.Name, cboTransformer},{cboConnectionType.Name, cboConnectionType},{cboCustomerType.Name, cboCustomerType},{cboTariff.Name, cboTariff},{cboAccountItem.Name, cboAccountItem }

            };


            ControlExt.IniAdvanceFilter(_advanceFilters);
            // The dialog receives the same control map and inValid as a callback.
            dig = new CustomAdvanceFilter(_advanceFilters, () => inValid());



                // Creates the handle of any combo not yet shown, then sets SelectedValue to the
                // first selected item's Id, such as the branch set above.
                foreach (var k in _advanceFilters.Values)
                {

                        if (k is ExSearchListCombo c)
                        {
                            if (!k.IsHandleCreated)
                            {
                                k.CreateControl();
                            }
                            if (c.SelectedItems.Any())
                            {
                                c.SelectedValue = c.SelectedItems[0].Id;
                            }
                        }
                }

            cboBranch.SelectedIndexChanged += (s, e) =>
             {
                // Index -1 means nothing is selected; the transformer search is left as it was.
                if (cboBranch.SelectedIndex == -1) return;
                // After a branch change, transformers are searched across every selected branch
                // Id, and the all-items caption is reset.
                cboTransformer.SearchParamFn = () => new TransformerSearch() { BranchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList() };
                cboTransformer.TextAll = Resources.Transformer;
             };


        }


        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            Dictionary<String, Object> r = new Dictionary<string, object>();
            if (inValid())
            {
                return r;
            }

            var branch = cboBranch.Text;
            var tariff = cboTariff.Text;
            var conn = cboConnectionType.Text;
            var customer = cboCustomerType.Text;
            var trans = cboTransformer.Text;
            var accitem = cboAccountItem.Text;

            // A selected branch with Id 0 stands for all branches: selecting Ids 0 and 5 gives
            // AllBranch true, and GetJsonParamAsync expands the same case.
            var isAllBranch = cboBranch.SelectedItems.Any(x => (int)x.Id == 0);
            r = new Dictionary<string, object>
            {
                { "D1", dtpPeroid.SelectedPeroid.FromDate },
                { "D2", dtpPeroid.SelectedPeroid.ToDate },
                { "Branch",branch},
                { "AllBranch",isAllBranch},
                { "Tariff",tariff},
                { "ConnectionType",conn},
                { "CustomerType",customer},
                { "Transformer",trans},
                { "AccountItem",accitem},


            };


            return r;
        }



        public async Task<String> GetJsonParamAsync(Enum template)
        {

            String js = "";
            if (inValid())
            {
                return js;
            }

            object branchIds;
            // With Id 0 selected, the branch list becomes every branch authorized for the selected
            // company, ignoring other picks; Ids 3 and 5 alone give [{id:3},{id:5}].
            if (cboBranch.SelectedItems.Any(x => (int)x.Id == 0))
            {
                branchIds = await btnView.RunAsync(() => ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { id = x.Id }));
            }
            else branchIds = cboBranch.SelectedItems.Select(x => new { id = x.Id });


            // Each filter is sent as a list of {id} objects; connection types go under the
            // isConnectionIds key.
            var param = new
            {
                from = dtpPeroid.SelectedPeroid.FromDate,
                to = dtpPeroid.SelectedPeroid.ToDate,
                branchIds = branchIds,
                tariffIds = cboTariff.SelectedItems.Select(x => new { id = x.Id }),
                customerTypeIds = cboCustomerType.SelectedItems.Select(x => new { id = x.Id }),
                transformerIds = cboTransformer.SelectedItems.Select(x => new { id = x.Id }),
                accountItemIds = cboAccountItem.SelectedItems.Select(x => new { id = x.Id }),
                isConnectionIds = cboConnectionType.SelectedItems.Select(x => new { id = x.Id }),





            };

            // The Select queries above are deferred, so they are enumerated here during
            // serialization.
            js = await btnView.RunAsync(() => PowerReportAPI.Instance.Serializer.Serialize(param));

            return js;
        }
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {


            // Slot 0 holds the statistics rows returned for js and slot 1 the currency list;
            // ReportHelper.Load receives both.
            List<IEnumerable> list = new List<IEnumerable>();

            list.Add(PowerReportAPI.Instance.PowerStatisticsDetail(js));

            list.Add(ShareAPI.Instance.Currencies);




            ReportCaching cache = new ReportCaching()
            {
                DataSource = list,
                FileCSV = "",
                JsonParam = js

            };

            // Replaces any earlier entry, so header, title and CSV path from a previous run are
            // gone until the caller sets them again.
            Caching[template] = cache;

            return list;
        }

 

        public TempFile WriteCsvDataTmp(Enum template, ReportCaching cache)
        {


            // Copies the header without the AllBranch flag, leaving the dates and filter captions
            // as CSV header values.
            Dictionary<string, object> header = cache.ReportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);

            string title = cache.ReportTitle;
            TempFile tmp = null;
            // Needs a fresh GetDataSource call, since a previous export sets DataSource to null;
            // First takes the first row list, and rows with BranchId -1 are dropped.
            var data = cache.DataSource.OfType<List<StatisticDetailReportModel>>().First().Where(x=> x.BranchId != -1);
            if (data == null) { return tmp; };

            // Sorting by branch code then currency Id happens before the join, and GroupJoin keeps
            // that order.
            var list = data.OrderBy(x=>x.BranchCode).ThenBy(x => x.CurrencyId).ToList();
            // Left join on currency: a row with no matching currency gets an empty Ccy, and a row
            // matching two currencies with the same Id appears twice.
            var model =
                                       list.GroupJoin(
                                       ShareAPI.Instance.Currencies,
                                       d => d.CurrencyId,
                                       ccy => ccy.Id,
                                       (d, currencydata) => new
                                       {
                                           d,
                                           currencydata
                                       })
                                       .SelectMany(x => x.currencydata.DefaultIfEmpty(), (b, dccy) => new
                                       {
                                           BranchCode = b.d.BranchCode,
                                           Ccy = dccy == null ? "" : dccy.Code,
                                           InvoiceNo = b.d.InvoiceNo,
                                           ConsumerCode = b.d.ConsumerCode,
                                           Consumer = b.d.Consumer,
                                           ConnectionTypeCode = b.d.ConnectionTypeCode,
                                           CustomerTypeCode = b.d.CustomerTypeCode,
                                           Transformer = b.d.Transformer,
                                           AccountItemCode = b.d.AccountItemCode,
                                           InvoiceDate = b.d.InvoiceDate.ToShortDateString(),
                                           MeterClass = b.d.MeterClassString,
                                           Quantity = b.d.Quantity.ToStringCsv(),
                                           Amount = b.d.Amount.ToStringCsv(),
                                       });

            tmp = Zentalia.Report.Helpers.CsvHelper.WriteCsv(header, model, title);


            // Writes to Caching[template] rather than the cache argument; in DownloadCsv both are
            // the same entry.
            Caching[template].FileCSV = tmp.Path;


            list = null;
            model = null;

            // Dropping the rows here means a later export has to fetch again through
            // GetDataSource.
            Caching[template].DataSource.Clear();
            Caching[template].DataSource = null;
            return tmp;



        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            return;



        }



        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null; child
            // controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: a top strip holds the period picker and advanced-search button on the left and
        /// the View and Download buttons flowing right to left, above a Crystal viewer that fills
        /// the rest.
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
            this.graPanel1.Corners = ((Zentalia.Component.Corners)(((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.All)));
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
            this.graPanel1.ImagePosition = ((Zentalia.Component.ImagePositions)((Zentalia.Component.ImagePositions.Center | Zentalia.Component.ImagePositions.MiddleCenter)));
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1294, 35);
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
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1106, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(208, 3);
            this.btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 3;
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1106, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(188, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(95, 3);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 3, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 29);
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
            this.btnDownLoadCsv.Location = new System.Drawing.Point(2, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 3;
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
            this.viewer.Size = new System.Drawing.Size(1294, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            // 
            // StatisticsDetailPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1294, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "StatisticsDetailPage";
            this.Text = "Bond Detail";
            this.Load += new System.EventHandler(this.MTDStatisticSummaryPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ExReportViewer viewer;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnDownLoadCsv;
        private ExButtonLoading btnAdvanceSearch;
        private IContainer components = null;
    }
}
