/*
 * A Windows Forms report page lets a user pick billing cycles and advanced filters. It then either
 * renders a Crystal Reports meter-age report in the embedded viewer or exports the same rows as a
 * compressed CSV. Both View and DownloadCsv validate the selections, serialize the filters to a
 * JSON parameter string, and go through GetDataSource. GetDataSource calls CustomerCoreReportAPI
 * only when the cached entry for the current template was built from a different JSON string. The
 * returnCsvHeader flag must be set before GetReportHeader runs, because it decides which header
 * dictionary is built.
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
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Customer
{
    public class MeterAgeReportPage : ExPage, IPageReport, ICachedReport
    {
        private ColorWithAlpha colorWithAlpha1;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExSearchListCombo cboListBillingCycle;
        private ExButtonLoading btnAdvanceSearch;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnView;
        private ExButtonLoading btnDownLoadCsv;
        private ExReportViewer viewer;

        /// <summary>
        /// This is the only template the page uses, and it is the key into Caching and
        /// ReportFileName.
        /// </summary>
        private MeterAgeReportTemplate _template = MeterAgeReportTemplate.MeterAgeReport;

        public List<BillingCycle> PassBillingCycles { get; set; } = new List<BillingCycle>();

        /// <summary>
        /// Holds one ReportCaching per template key. GetDataSource overwrites the entry whenever
        /// the JSON parameters change, so only the latest parameter set's rows and CSV text are
        /// kept.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();

        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>();

        private bool _isAdvanceInvalid = false;

        private bool _isLoaded = false;

        /// <summary>
        /// When true, GetReportHeader leaves out the ScheduleDate and ShowScheduleDate entries that
        /// the rendered report receives.
        /// </summary>
        private bool returnCsvHeader = false;

        private IContainer components = null;

        /// <summary>
        /// Kept for the page's lifetime, so the dialog's filter choices persist between searches
        /// and feed validation, headers and the JSON parameters.
        /// </summary>
        private MeterAgeReportFilterWithMultiSelectDialog advanceSearchDialog { get; set; } = new MeterAgeReportFilterWithMultiSelectDialog();

        public MeterAgeReportPage()
        {
            InitializeComponent();
            // Bind runs next and reads this list. Because it is empty here, Bind wires the combo
            // to the server-side billing-cycle search.
            PassBillingCycles = new List<BillingCycle>();
            Text = Resources.Report + " " + Resources.MeterByAge;
            Bind();
        }

        /// <summary>
        /// This is async void, so exceptions are not returned to the button handler. The order
        /// matters: the header is built while returnCsvHeader is false, then the JSON string is
        /// made, and then data and the Crystal document are produced inside btnView.RunAsync before
        /// the viewer shows them.
        /// </summary>
        public async void View()
        {
            Validator.HideValidation(btnAdvanceSearch);

            if (inValid())
            {
                if (_isAdvanceInvalid)
                {
                    Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue);
                }
                return;
            }

            returnCsvHeader = false;

            var reportHeader = GetReportHeader(_template);

            var js = await GetJsonParamAsync(_template);

            // An empty serialization result stops the run before any data request.
            if (string.IsNullOrEmpty(js)) return;

            var report = await btnView.RunAsync(() =>
            {
                var ds = GetDataSource(_template, js);

                // Caching[_template] exists at this point because GetDataSource either found the
                // matching entry or just stored a new one under this key.
                Caching[_template].ReportHeader = reportHeader;
                Caching[_template].ReportTitle = Resources.MeterByAge;
                Caching[_template].ReportFileName = "MeterByAgeReport";

                var rptDoc = ReportHelper.Instance.Load(Caching[_template].ReportFileName, ds, null, reportHeader);

                rptDoc.SummaryInfo.ReportTitle = Caching[_template].ReportTitle;

                return rptDoc;
            });

            viewer.View(report);
        }

        /// <summary>
        /// Returns true when a required selection is missing. _isAdvanceInvalid tells callers
        /// whether the failure came from the dialog rather than the billing-cycle combo. Branch and
        /// year choices are not checked.
        /// </summary>
        private bool inValid()
        {
            _isAdvanceInvalid = false;

            // A missing billing cycle returns before the dialog checks, leaving _isAdvanceInvalid
            // false, so no marker appears on the advance-search button.
            if (!Validator.IsSelected(cboListBillingCycle)) return true;

            // The non-short-circuit | evaluates all six checks. Any dialog combo that is null or
            // has nothing selected marks the filter invalid.
            if (!(advanceSearchDialog?.cboTransformer != null && Validator.IsSelected(advanceSearchDialog.cboTransformer)) |
                !(advanceSearchDialog?.cboFeeder != null && Validator.IsSelected(advanceSearchDialog.cboFeeder)) |
                !(advanceSearchDialog?.cboConnectionType != null && Validator.IsSelected(advanceSearchDialog.cboConnectionType)) |
                !(advanceSearchDialog?.cboCustomerType != null && Validator.IsSelected(advanceSearchDialog.cboCustomerType)) |
                !(advanceSearchDialog?.cboMeterType != null && Validator.IsSelected(advanceSearchDialog.cboMeterType)) |
                !(advanceSearchDialog?.cboCommType != null && Validator.IsSelected(advanceSearchDialog.cboCommType)))
            {
                _isAdvanceInvalid = true;
                return true;
            }

            return false;
        }
        public void Find()
        {
            Validator.HideValidation(btnAdvanceSearch);

            if (advanceSearchDialog == null)
            {
                advanceSearchDialog = new MeterAgeReportFilterWithMultiSelectDialog();
            }

            // Shows the marker from the last failed validation while the dialog is open. View
            // hides it again before it revalidates.
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue);
            }
            if (advanceSearchDialog.ShowDialog() == DialogResult.OK)
            {
                View();
            }
        }

        private void Bind()
        {
            // The designer code wires no Click for this button, so this subscription is its only
            // handler. Calling Bind a second time would open the dialog twice per click.
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            // With a preloaded list, the combo filters locally and offers a show-all item.
            // Otherwise each search goes to the server API and show-all is disabled.
            if (PassBillingCycles?.Any() == true)
            {
                cboListBillingCycle.DataSourceFn = p => localSearch(p).ToDropDownItemModelList();
                cboListBillingCycle.SearchParamFn = () => new BillingCycleSearch();
                cboListBillingCycle.AllowShowAll = true;
            }
            else
            {
                cboListBillingCycle.DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList();
                cboListBillingCycle.SearchParamFn = () => new BillingCycleSearch();
                cboListBillingCycle.AllowShowAll = false;
            }

            cboListBillingCycle.TextAll = Resources.BillingCycle;
        }



        /// <summary>
        /// Does a case-insensitive substring match against "name, code". For Name "North" and Code
        /// "NC1" the text is "north, nc1", so the search "h, n" matches. An empty search returns
        /// the preloaded list itself, not a copy.
        /// </summary>
        private List<BillingCycle> localSearch(ISearchModel search)
        {
            var ds = PassBillingCycles;
            if (!string.IsNullOrEmpty(search.Search)) ds = PassBillingCycles?.Where(x => (x.Name.ToLower() + ", " + x.Code.ToLower()).Contains(search.Search.ToLower())).ToList();

            return ds;
        }

        /// <summary>
        /// An item with Id 0 is treated as the show-all entry. With preloaded cycles of ids 3 and 7
        /// and that entry selected, the result is [{Id=3},{Id=7}]. Without preloaded cycles, or
        /// when only ordinary items are chosen, the selected ids are returned as they are,
        /// including 0.
        /// </summary>
        private object getFilterBillingCycleValue()
        {
            if (cboListBillingCycle.SelectedItems.Any(x => (int)x.Id == 0))
            {
                if (PassBillingCycles?.Any() == true)
                {
                    return PassBillingCycles.Select(x => new { x.Id }).ToList();
                }
            }

            return cboListBillingCycle.SelectedItems.Select(x => new { x.Id }).ToList();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void ReverseBillDetailPage_Load(object sender, EventArgs e)
        {

        }

        public void Reload()
        {
        }

        /// <summary>
        /// Follows View, but sets returnCsvHeader before GetJsonParamAsync and GetReportHeader so
        /// the header is built without schedule-date entries. It resets the flag at the end.
        /// </summary>
        public async void DownloadCsv()
        {
            if (inValid())
            {
                if (_isAdvanceInvalid)
                {
                    Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue);
                }
                return;
            }

            returnCsvHeader = true;

            var js = await GetJsonParamAsync(_template);

            if (string.IsNullOrEmpty(js)) return;

            var header = GetReportHeader(_template);

            // Caching is keyed by template, so this finds at most the single entry for _template,
            // and only if its JSON matches the current filters.
            var cache = Caching.FirstOrDefault(x => (MeterAgeReportTemplate)x.Key == _template && x.Value.JsonParam == js);

            var isSuccess = await btnDownLoadCsv.RunAsync(() =>
            {
                // A matching entry that already has CSV text is reused unchanged; its stored
                // header and title are not replaced.
                if (cache.Value != null)
                {
                    if (string.IsNullOrEmpty(cache.Value.FileCSV))
                    {
                        WriteCsvData(_template, cache.Value);
                    }
                }
                else
                {
                    // On no match, fresh rows are fetched and cached, and the header and title are
                    // attached before WriteCsvData, which reads them from the cache entry.
                    GetDataSource(_template, js);
                    Caching[_template].ReportHeader = header;
                    Caching[_template].ReportTitle = Resources.MeterByAge;
                    WriteCsvData(_template, Caching[_template]);
                }

                // An empty FileCSV also covers the case where WriteCsvData found no row list and
                // returned early.
                return !string.IsNullOrEmpty(Caching[_template].FileCSV);
            });

            if (isSuccess)
            {
                var cachedData = Caching[_template];
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(cachedData.FileCSV, btnDownLoadCsv, cachedData.ReportTitle);
            }

            returnCsvHeader = false;
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Calls inValid again, which resets _isAdvanceInvalid, and returns an empty dictionary
        /// when selections are missing. The year range comes from the dialog's FromYear value and
        /// the text of cboToYear.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            if (inValid()) return new Dictionary<string, object>();

            var branch = advanceSearchDialog.cboBranch.Text;

            var transformer = advanceSearchDialog.cboTransformer.Text;

            var feeder = advanceSearchDialog.cboFeeder.Text;

            var billingCycle = cboListBillingCycle.Text;

            var connectionType = advanceSearchDialog.cboConnectionType.Text;

            var customerType = advanceSearchDialog.cboCustomerType.Text;

            var fromYear = advanceSearchDialog.FromYear.ToString();

            var toYear = advanceSearchDialog.cboToYear.Text;

            var meterType = advanceSearchDialog.cboMeterType.Text;

            var commType = advanceSearchDialog.cboCommType.Text;


            if (returnCsvHeader)
            {
                return new Dictionary<string, object>()
                {
                    {nameof(Branch),branch },
                    {"FromYear",fromYear },
                    {"ToYear",toYear },
                    {nameof(BillingCycle),billingCycle},
                    {nameof(Transformer),transformer },
                    {nameof(Feeder),feeder },
                    {nameof(ConnectionType),connectionType },
                    {nameof(CustomerType),customerType },
                    {"MeterType",meterType },
                    {"CommType",commType },
                };
            }
            else
            {
                return new Dictionary<string, object>()
                {
                    {nameof(Branch),branch },
                    {"ScheduleDate",DateTime.Now.Date },
                    {"FromYear",fromYear },
                    {"ToYear",toYear },
                    {nameof(BillingCycle),billingCycle},
                    {nameof(Transformer),transformer },
                    {nameof(Feeder),feeder },
                    {nameof(ConnectionType),connectionType },
                    {nameof(CustomerType),customerType },
                    {"MeterType",meterType },
                    {"CommType",commType },
                    {"ShowScheduleDate",true },
                };
            }
        }

        /// <summary>
        /// Gathers the dialog selections and the billing-cycle ids into an anonymous object and
        /// serializes it on btnView's RunAsync, even when DownloadCsv is the caller. The resulting
        /// string is also the cache key compared in GetDataSource and DownloadCsv.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var param = new
            {
                fromYear = advanceSearchDialog.FromYear,
                toYear = advanceSearchDialog.ToYear,
                transformerId = advanceSearchDialog.SelectedTransformer,
                feederId = advanceSearchDialog.SelectedFeeder,
                branchId = getFilterBillingCycleValue(),
                connectionTypeId = advanceSearchDialog.SelectedConnectionType,
                customerTypeId = advanceSearchDialog.SelectedCustomerType,
                meterTypeId = advanceSearchDialog.SelectedMeterType,
                commTypeId = advanceSearchDialog.SelectedCommType,
                customerId = advanceSearchDialog.SelectedBranch
            };


            return await btnView.RunAsync(() => TBaseAPILogic<BaseModel, int, BillingReportAPI>.Instance.Serializer.Serialize(param));
        }

        /// <summary>
        /// The returned list holds one element, the API result for the meter-age query. On a cache
        /// miss the new entry starts with an empty FileCSV, which tells DownloadCsv that CSV text
        /// still has to be written.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string jsonParam)
        {
            var cache = Caching.FirstOrDefault(x => (MeterAgeReportTemplate)x.Key == (MeterAgeReportTemplate)template && x.Value.JsonParam == jsonParam);

            if (cache.Value != null)
            {
                return cache.Value.DataSource;
            }
            else
            {
                var ds = new List<IEnumerable>();

                ds.Add(CustomerCoreReportAPI.Instance.MeterAgeDynamicReport(jsonParam));

                Caching[template] = new ReportCaching { DataSource = ds, FileCSV = "", JsonParam = jsonParam };

                return ds;
            }
        }

        /// <summary>
        /// Projects the first List&lt;MeterAgeReoprtModel&gt; in the cached data source into the
        /// CSV columns in the order listed. It renames ConsumerName to CustomerName, AddressText to
        /// Address and MultiPlier to Multiplier. When no such list exists it returns early with
        /// returnCsvHeader still true, and DownloadCsv clears it afterwards.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            returnCsvHeader = true;

            var header = cache.ReportHeader;
            var title = cache.ReportTitle;
            var fileCsv = "";
            var data = cache.DataSource.OfType<List<MeterAgeReoprtModel>>().FirstOrDefault();
            if (data == null) return;

            var csvDataSource = data.Select(d => new
            {
                BranchCode = d.BranchCode,
                InstallationNo = d.InstallationNo,
                CustomerName = d.ConsumerName,
                BillingCycle = d.BillingCycle,
                Transformer = d.Transformer,
                Feeder = d.Feeder,
                BoxCode = d.BoxCode,
                Phone = d.Phone,
                Address = d.AddressText,
                MeterType = d.MeterType,
                CommType = d.CommType,
                MeterCurrent = d.MeterCurrent,
                MeterCode = d.MeterCode,
                Multiplier = d.MultiPlier,
                CurrentRead = d.CurrentRead,
                Month = d.Month,
            });

            fileCsv = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(header, csvDataSource, title);

            // The result is stored on Caching[template] rather than on the cache argument. In
            // DownloadCsv both refer to the entry for the same template.
            Caching[template].FileCSV = fileCsv;

            returnCsvHeader = false;
        }

        /// <summary>
        /// Releases the designer components only on explicit disposal, then lets the base page
        /// clean up.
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
        /// A rounded panel docked to the top holds the billing-cycle combo and the advance-search
        /// button on its left. The View and Download buttons flow right to left on its right side.
        /// The report viewer fills the area below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboListBillingCycle = new Zentalia.Component.ExSearchListCombo();
            this.btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel3);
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(954, 35);
            this.graPanel1.TabIndex = 5;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cboListBillingCycle);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(666, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboListBillingCycle
            // 
            this.cboListBillingCycle.AllowShowAll = true;
            this.cboListBillingCycle.Choose = "";
            this.cboListBillingCycle.CustomSearchForm = null;
            this.cboListBillingCycle.DataSourceFn = null;
            this.cboListBillingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboListBillingCycle.FormattingEnabled = true;
            this.cboListBillingCycle.IsGirdViewColumn = false;
            this.cboListBillingCycle.LoadAll = true;
            this.cboListBillingCycle.Location = new System.Drawing.Point(2, 3);
            this.cboListBillingCycle.Margin = new System.Windows.Forms.Padding(2, 3, 4, 4);
            this.cboListBillingCycle.Name = "cboListBillingCycle";
            this.cboListBillingCycle.SearchParamFn = null;
            this.cboListBillingCycle.SelectedItems = null;
            this.cboListBillingCycle.SelectedObject = null;
            this.cboListBillingCycle.Size = new System.Drawing.Size(200, 27);
            this.cboListBillingCycle.TabIndex = 4;
            this.cboListBillingCycle.TextAll = "";
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(206, 2);
            this.btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 2, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 3;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnView);
            this.flowLayoutPanel3.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel3.Location = new System.Drawing.Point(666, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(288, 35);
            this.flowLayoutPanel3.TabIndex = 1;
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
            this.viewer.Size = new System.Drawing.Size(954, 530);
            this.viewer.TabIndex = 6;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.CrystalReport;
            // 
            // MeterAgeReportPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(954, 565);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Name = "MeterAgeReportPage";
            this.Text = "MeterAgeReport";
            this.Load += new System.EventHandler(this.ReverseBillDetailPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
