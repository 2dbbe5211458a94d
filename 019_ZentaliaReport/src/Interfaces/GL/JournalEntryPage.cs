/*
 * Builds a journal entry report page: filter controls for period, company, ledger group, ledger
 * and account item drive both an on-screen report and a CSV export. View and DownloadCsv share one
 * sequence. They validate the filters, serialize them to JSON with GetJsonParamAsync, then fetch
 * rows through GetDataSource, which stores them in Caching under ReportTemplate.General. View
 * renders those rows with the report header. DownloadCsv hands the cached entry to
 * WriteCsvDataTmp, which writes a temp CSV and then drops the cached rows. Reload seeds the period
 * once, and the Load handler fills the company list.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Interfaces.GL;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Logics;

namespace Zentalia.Report.Interfaces.GL
{
    public class JournalEntryPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Companies already looked up for report headers, kept so that picking the same company
        /// again skips ShareAPI.Instance.Find; stays null until a company other than the session
        /// company is first viewed.
        /// </summary>
        private List<Company> _companies;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExSearchListCombo cboLedger;
        private CheckBox chkByLedger;
        private ExSearchListCombo cboLedgerGroup;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnDownLoadCsv;
        private ExSearchListCombo cboAccountItem;
        private ComboBox cboCompany;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Filled by GetDataSource and keyed by template. Only ReportTemplate.General is used on
        /// this page.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Base name of the report layout handed to ReportHelper.Instance.Load, copied into the
        /// cache entry on every view.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string> { { ReportTemplate.General, "JournalEntryReport" } };

        public JournalEntryPage()
        {
            InitializeComponent();
            Bind();

            // InitializeComponent sets this to true, so it must be assigned after that call for
            // false to stick.
            viewer.IsNotDrillSubReport = false;
        }
        public async void View()
        {
            if (inValid()) return;

            var template = ReportTemplate.General;

            var reportHeader = GetReportHeader(template);

            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            // A null selection becomes 0, which cannot match the session company id, so the header
            // override below is attempted.
            var companyId = (int)(cboCompany.SelectedValue ?? 0);

            var report = await btnView.RunAsync(() =>
            {
                var dataSource = GetDataSource(template, js);

                // Replaces the session company's details in the header with the chosen company's;
                // for example, selecting company 5 while logged into company 1 puts company 5's
                // name, email, phone and address on the report.
                if (companyId != ShareAPI.Instance.Company.Id)
                {
                    var company = _companies?.FirstOrDefault(x => x.Id == companyId);
                    if (company == null)
                    {
                        company = ShareAPI.Instance.Find<Company>(companyId);
                    }

                    if (reportHeader != null && company != null)
                    {
                        reportHeader["Company"] = company.Name;
                        reportHeader["CompanyEmail"] = company.Email;
                        reportHeader["CompanyPhone"] = company.Phone;
                        reportHeader["CompanyAddress"] = company.AddressText;
                        if (_companies == null)
                        {
                            _companies = new List<Company>();
                        }

                        if (!_companies.Any(x => x.Id == company.Id))
                        {
                            _companies.Add(company);
                        }
                    }
                }

                // Caching[template] exists only because GetDataSource ran first in this lambda;
                // moving these lines above it would throw on the missing key.
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = Resources.JournalEntry;
                Caching[template].ReportFileName = ReportFileName[template];

                var r = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                r.SummaryInfo.ReportTitle = Caching[template].ReportTitle;

                // This is the same list object stored in Caching[template].DataSource, so the
                // cached rows are emptied too once the report is loaded.
                dataSource.Clear();
                dataSource = null;

                return r;
            });

            viewer.View(report);
        }
        private bool inValid()
        {
            // Uses the non-short-circuit | so every control is validated even after one fails.
            if (!Validator.IsSelected(dtpPeroid, TabAlignment.Right) |
                !Validator.IsSelected(cboCompany, TabAlignment.Right) |
                !Validator.IsSelected(cboLedgerGroup, TabAlignment.Right) |
                !Validator.IsSelected(cboLedger, TabAlignment.Right) |
                !Validator.IsSelected(cboAccountItem, TabAlignment.Right))
            {
                return true;
            }

            return false;
        }

        private void Bind()
        {
            // Ledger groups arrive as plain values, so each one fills Id, Code, Name and
            // ItemObject; GetJsonParamAsync later reads ItemObject back as the group key.
            cboLedgerGroup.DataSourceFn = p => LedgerGroupAPI.Instance.LedgerGroup()
                .Select(x => new DropDownItemModel { Id = x, Code = x, Name = x, ItemObject = x })
                .ToList();
            cboLedgerGroup.SearchParamFn = () => new BasicSearchModel();
            cboLedgerGroup.TextAll = Resources.Group;

            cboLedger.DataSourceFn= p => ShareAPI.Instance.Search<Ledger>(p).ToDropDownItemModelList();
            cboLedger.SearchParamFn = () => new BranchSearch();
            cboLedger.TextAll = Resources.Ledger;

            cboAccountItem.DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList();
            cboAccountItem.SearchParamFn = () => new AccountItemSearch();
            cboAccountItem.TextAll = Resources.AccountItem;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        public void Find()
        {
        }

        private async void JournalEntryPage_Load(object sender, EventArgs e)
        {

            // Only companies returned for the current user are offered; the session company is
            // preselected.
            var companies = await viewer.RunAsync(() => UserGrantAPI.Instance.BranchCompanyByUserId(ShareAPI.Instance.User.Id));
            if (companies != null)
            {
                cboCompany.SetDataSource(companies);
                cboCompany.SelectedValue = ShareAPI.Instance.Company.Id;
            }
        }
        private bool _isLoaded = false;

        public async void Reload()
        {
            // Runs its body once per page instance, so later reloads keep the user's chosen
            // period.
            if (!_isLoaded)
            {
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;

                var maxDate = await viewer.RunAsync(() => AgeOfDebtReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.DailyJournalEntry));

                // Builds the month-to-date period bounded by the last date the daily journal entry
                // report ran, and caps the picker at that same date.
                var peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.Add(peroid);
                dtpPeroid.SelectedItem = peroid;
            }
        }

        public async void DownloadCsv()
        {
            if (inValid()) return;

            var template = ReportTemplate.General;

            // An empty string means validation failed, so nothing is fetched.
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var header = GetReportHeader(template);
            var cache = Caching.FirstOrDefault(x => (ReportTemplate)x.Key == template && x.Value.JsonParam == js);

            var tmp = await btnDownLoadCsv.RunAsync(() =>
            {
                // Refetches rows even if an earlier View loaded them, because View empties the
                // cached list after rendering.
                GetDataSource(template, js);
                Caching[template].ReportHeader = header;
                Caching[template].ReportTitle = Resources.JournalEntry;
                return WriteCsvDataTmp(template, Caching[template]);
            });

            // WriteCsvDataTmp returns null when no journal entry rows are found, and then no
            // download starts.
            if (tmp != null)
            {
                Helpers.CsvHelper.DownloadCsvAsync(tmp, btnDownLoadCsv, Caching[template].ReportTitle);
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var rptHeader = new Dictionary<string, object>();

            // On invalid filters the header comes back empty instead of null.
            if (inValid())
            {
                return rptHeader;
            }

            var ledger = cboLedger.Text;
            var group = cboLedgerGroup.Text;
            var accountItem = cboAccountItem.Text;

            rptHeader = new Dictionary<string, object>
            {
                {"FromDate",dtpPeroid.SelectedPeroid.FromDate},
                {"ToDate",dtpPeroid.SelectedPeroid.ToDate},
                {"ByLedger",chkByLedger.Checked},
                {"Ledger",ledger },
                {"LedgerGroup",group },
                {"AccountItem",accountItem }
            };
            return rptHeader;
        }

        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var js = "";
            if (inValid())
            {
                return js;
            }
            // LedgerIds carries the selected company id as its single entry, with 0 when nothing
            // is selected.
            var companyIds = new List<int> { (int)(cboCompany.SelectedValue ?? 0) };

            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                LedgerIds = companyIds.Select(x => new { Id = x }),
                ByLedger = chkByLedger.Checked ? 1 : 0,
                LedgerId = cboLedger.SelectedItems.Select(x => new { Id = x.Id }),
                GroupId = cboLedgerGroup.SelectedItems.Select(x => new { LedgerGroupId = x.Id.Equals(0) ? "" : x.ItemObject.ToString() }),
                AccountItemId = cboAccountItem.SelectedItems.Select(x => new { Id = x.Id })
            };
            // Serialization runs through btnView's loading wrapper, which is also used when called
            // from DownloadCsv.
            js = await btnView.RunAsync(
                () => CustomerCoreReportAPI.Instance.Serializer.Serialize(param));

            return js;
        }

        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var dataSource = new List<IEnumerable>();
            // The list holds the journal entry rows first and the currency list second.
            dataSource.Add(GLReportAPI.Instance.DailyJournalEntryDynamicReport(js));
            dataSource.Add(ShareAPI.Instance.GetSameFormatCurrencies());


            // Overwrites any earlier entry for this template, resetting FileCSV to empty and
            // recording the JSON that produced the rows.
            Caching[template] = new ReportCaching
            {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js
            };


            return dataSource;
        }

        public TempFile WriteCsvDataTmp(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader;
            var title = cache.ReportTitle;
            TempFile path = null;
            // Takes the first cached entry that is a List<DailyJournalEntryReportModel>; the
            // currency list is never picked here.
            var dataExcels = cache.DataSource.OfType<List<DailyJournalEntryReportModel>>().FirstOrDefault();

            if (dataExcels == null)
            {
                return path;
            }
            // Rows are grouped by currency, then by transaction date, then by RefId, so each
            // currency's entries appear together in the file.
            dataExcels = dataExcels.OrderBy(x => x.CurrencyId)
                .ThenBy(x => x.TransDate)
                .ThenBy(x => x.RefId).ToList();


            // Left join on currency: a row whose CurrencyId has no match still appears, with an
            // empty Currency column.
            var datas = (from d in dataExcels
                         join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                         from dccy in currencydata.DefaultIfEmpty()
                         select new
                         {
                             d.CompanyCode,
                             TransDate = d.TransDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]),
                             d.RefNo,
                             d.ConsumerCode,
                             d.Consumer,
                             d.ConsumerLatin,
                             d.AccountItemCode,
                             d.Note,
                             d.LedgerCode,
                             d.Ledger,
                             d.Reason,
                             Currency = dccy?.Code,
                             Amount = d.Amount.ToStringCsv()
                         }
                    ).ToList();


            path = Helpers.CsvHelper.WriteCsv(header, datas, title);
            datas.Clear();
            datas = null;
            dataExcels.Clear();
            dataExcels = null;
            // Releases the cached rows after writing, so the cache entry keeps only the header,
            // title and CSV path.
            Caching[template].DataSource.Clear();
            Caching[template].DataSource = null;
            Caching[template].FileCSV = path.Path;
            return path;
        }

        public void WriteCsvData(Enum template, ReportCaching cache)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the button panel flows right to left, which puts View to the right of
        /// Download. The ByLedger checkbox starts checked, so ByLedger is sent as 1 unless the user
        /// clears it.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.cboLedgerGroup = new ExSearchListCombo();
            this.cboLedger = new ExSearchListCombo();
            this.cboAccountItem = new ExSearchListCombo();
            this.chkByLedger = new CheckBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.cboCompany = new ComboBox();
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
            this.graPanel1.Size = new System.Drawing.Size(1309, 70);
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
            this.flowLayoutPanel2.Controls.Add(this.cboCompany);
            this.flowLayoutPanel2.Controls.Add(this.cboLedgerGroup);
            this.flowLayoutPanel2.Controls.Add(this.cboLedger);
            this.flowLayoutPanel2.Controls.Add(this.cboAccountItem);
            this.flowLayoutPanel2.Controls.Add(this.chkByLedger);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1118, 35);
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
            this.dtpPeroid.TabIndex = 0;
            // 
            // cboLedgerGroup
            // 
            this.cboLedgerGroup.AllowNoSelected = false;
            this.cboLedgerGroup.AllowShowAll = true;
            this.cboLedgerGroup.Choose = "";
            this.cboLedgerGroup.CustomSearchForm = null;
            this.cboLedgerGroup.DataSourceFn = null;
            this.cboLedgerGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLedgerGroup.FormattingEnabled = true;
            this.cboLedgerGroup.IsGirdViewColumn = false;
            this.cboLedgerGroup.LoadAll = true;
            this.cboLedgerGroup.Location = new System.Drawing.Point(410, 4);
            this.cboLedgerGroup.Margin = new Padding(0, 4, 3, 4);
            this.cboLedgerGroup.Name = "cboLedgerGroup";
            this.cboLedgerGroup.SearchParamFn = null;
            this.cboLedgerGroup.SelectedItems = null;
            this.cboLedgerGroup.SelectedObject = null;
            this.cboLedgerGroup.Size = new System.Drawing.Size(200, 27);
            this.cboLedgerGroup.TabIndex = 2;
            this.cboLedgerGroup.TextAll = "";
            // 
            // cboLedger
            // 
            this.cboLedger.AllowNoSelected = false;
            this.cboLedger.AllowShowAll = true;
            this.cboLedger.Choose = "";
            this.cboLedger.CustomSearchForm = null;
            this.cboLedger.DataSourceFn = null;
            this.cboLedger.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLedger.FormattingEnabled = true;
            this.cboLedger.IsGirdViewColumn = false;
            this.cboLedger.LoadAll = true;
            this.cboLedger.Location = new System.Drawing.Point(613, 4);
            this.cboLedger.Margin = new Padding(0, 4, 3, 4);
            this.cboLedger.Name = "cboLedger";
            this.cboLedger.SearchParamFn = null;
            this.cboLedger.SelectedItems = null;
            this.cboLedger.SelectedObject = null;
            this.cboLedger.Size = new System.Drawing.Size(200, 27);
            this.cboLedger.TabIndex = 3;
            this.cboLedger.TextAll = "";
            // 
            // cboAccountItem
            // 
            this.cboAccountItem.AllowNoSelected = false;
            this.cboAccountItem.AllowShowAll = true;
            this.cboAccountItem.Choose = "";
            this.cboAccountItem.CustomSearchForm = null;
            this.cboAccountItem.DataSourceFn = null;
            this.cboAccountItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAccountItem.FormattingEnabled = true;
            this.cboAccountItem.IsGirdViewColumn = false;
            this.cboAccountItem.LoadAll = true;
            this.cboAccountItem.Location = new System.Drawing.Point(816, 4);
            this.cboAccountItem.Margin = new Padding(0, 4, 3, 4);
            this.cboAccountItem.Name = "cboAccountItem";
            this.cboAccountItem.SearchParamFn = null;
            this.cboAccountItem.SelectedItems = null;
            this.cboAccountItem.SelectedObject = null;
            this.cboAccountItem.Size = new System.Drawing.Size(200, 27);
            this.cboAccountItem.TabIndex = 4;
            this.cboAccountItem.TextAll = "";
            // 
            // chkByLedger
            // 
            this.chkByLedger.AutoSize = true;
            this.chkByLedger.Checked = true;
            this.chkByLedger.CheckState = CheckState.Checked;
            this.chkByLedger.Location = new System.Drawing.Point(1021, 7);
            this.chkByLedger.Margin = new Padding(2, 7, 3, 3);
            this.chkByLedger.Name = "chkByLedger";
            this.chkByLedger.Size = new System.Drawing.Size(87, 23);
            this.chkByLedger.TabIndex = 4;
            this.chkByLedger.Text = "តាមលេខGL";
            this.chkByLedger.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1118, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(191, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(98, 4);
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
            this.btnDownLoadCsv.Location = new System.Drawing.Point(5, 4);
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
            this.viewer.Size = new System.Drawing.Size(1309, 549);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new System.Drawing.Point(207, 4);
            this.cboCompany.Margin = new Padding(0, 4, 3, 4);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(200, 27);
            this.cboCompany.TabIndex = 1;
            // 
            // JournalEntryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1309, 584);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "JournalEntryPage";
            this.Text = "TotalCounterSessionReport";
            this.Load += new EventHandler(this.JournalEntryPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
