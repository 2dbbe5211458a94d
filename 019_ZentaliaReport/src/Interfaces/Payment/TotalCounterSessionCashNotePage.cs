/*
 * A WinForms report page where the user picks one of three cash-note templates, a period and one
 * or more branches. View turns these into a JSON request, fetches rows from the payment report API
 * inside btnView.RunAsync, writes a gzipped CSV copy and loads a Crystal report into the viewer.
 * The three WriteCsv methods share _tmpFileName and _reportName, and DownloadCsv reads them
 * afterwards, so the download button exports whatever the last View wrote. Reload fills the period
 * picker once, guarded by _isLoaded.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Payment
{
    /// <summary>
    /// A report page that the host drives through the IPageReport members Reload, View, Find and
    /// DownloadCsv.
    /// </summary>
    public class TotalCounterSessionCashNotePage : ExPage, IPageReport
    {
        /// <summary>
        /// Set by the first Reload call, so that later calls keep the period list and the user's
        /// choice.
        /// </summary>
        private bool _isLoaded = false;
        /// <summary>
        /// Gzipped CSV path returned by CsvHelper.WriteCsvToGZip. Each WriteCsv method clears it
        /// first, so a write that returns early leaves nothing to download rather than an older
        /// file.
        /// </summary>
        private string _tmpFileName;
        private string _reportName;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ComboBox cboTemplate;
        private ExSearchListCombo cboBranch;
        private ExButtonLoading btnDownLoadCsv;
        private ExReportDatePicker dtpPeroid;
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent must run before Bind, because Bind sets data sources and values on
        /// the controls it creates.
        /// </summary>
        public TotalCounterSessionCashNotePage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }

        private void initEvent()
        {
        }
        public void Find()
        {
        }
        /// <summary>
        /// Validates the filters, builds one request object shared by all templates, then branches
        /// on the selected template. The template decides which API method, CSV writer and report
        /// file are used.
        /// </summary>
        public async void View()
        {
            if (inValid()) return;
            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;
            // Branch ids come from getAuthorizedBranchIds. Each id is wrapped as an object with an
            // Id property, and the request is serialized to JSON inside each template's RunAsync
            // call.
            var param = new
            {
                FromDate = fromDate,
                ToDate = toDate,
                BranchIds = getAuthorizedBranchIds(),
                CompanyIds = new List<object> { new { Id = 0 } },
                TargetCurrencyIds = new List<object> { new { Id = 0 } }
            };
            // If the template combo has no selected value, the GroupByBranch template is used.
            var template = (TotalCounterSessionCashNoteReportTemplate)(cboTemplate.SelectedValue ?? TotalCounterSessionCashNoteReportTemplate.GroupByBranch);
            // The branch combo's display text is read once here and is used as the Branch header
            // in every template.
            var branch = cboBranch.Text;
            if (template == TotalCounterSessionCashNoteReportTemplate.GroupByBranch)
            {

                ReportDocument report = await btnView.RunAsync(()=>
                {

                    var json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var dataFromAPI = PaymentCoreReportAPI.Instance.TotalCounterSessionCashNoteGroupByBranchDynamicReport(json);
                    // DigitKHR and DigitUSD take the decimal digits of the matching same-format
                    // currency. They fall back to 2 when the list is null or the currency is
                    // missing from it.
                    var reportHeader = new Dictionary<string, object>
                    {
                        { "Branch",branch },
                        { "D1", fromDate},
                        { "D2",  toDate},
                        { "DigitKHR",ShareAPI.Instance.GetSameFormatCurrencies()?.FirstOrDefault(x=>x.Id==(int)CurrencyType.KHR)?.DecimalDigit?? 2},
                        { "DigitUSD",ShareAPI.Instance.GetSameFormatCurrencies()?.FirstOrDefault(x=>x.Id== (int)CurrencyType.USD)?.DecimalDigit?? 2},
                    };
                    // The CSV is written before the report is loaded, so a later download matches
                    // the data shown by this run.
                    WriteCsvTotalCounterSessionCashNoteByBranch(template.Translate(), reportHeader, dataFromAPI.TotalCounterSessionCashNoteReportModel);
                    // The main report gets the same-format currencies and the report rows, passed
                    // in this order. The SumaryReport subreport gets the group-by-branch summary
                    // lines.
                    var re = ReportHelper.Instance.Load("TotalCounterSessionCashNoteByBranchReport", new List<System.Collections.IEnumerable>
                    {
                        ShareAPI.Instance.GetSameFormatCurrencies(),
                        dataFromAPI.TotalCounterSessionCashNoteReportModel
                    }, new Dictionary<string, List<System.Collections.IEnumerable>>
                    {
                        {"SumaryReport", new List<System.Collections.IEnumerable> { dataFromAPI.TotalCounterSessionCashNoteGroupByBrachSumaryLineModel} }
                    }, reportHeader);
                    re.SummaryInfo.ReportTitle = template.Translate();
                    return re;
                });
                // The designer sets IsNotDrillSubReport to true, and only this template sets it to
                // false before viewing.
                viewer.IsNotDrillSubReport = false;
                viewer.View(report);
            }
            else if (template == TotalCounterSessionCashNoteReportTemplate.GroupByCounterSession)
            {
                // Sessions are listed for every selected branch, or with 0 when the whole list is
                // selected, matching the branches of the API request above.
                var sessionBranchIds = cboBranch.SelectedItems.Any(x => (int)x.Id == 0) ? new List<int> { 0 } : cboBranch.SelectedItems.Select(x => (int)x.Id).ToList();
                // If no branch is selected, one search is made with the combo's SelectedValue, or
                // 0 when that is null. For example, selected branches 3 and 5 give two
                // CounterSessionSearch objects with the same date range.
                var sessionSearches = (sessionBranchIds.Any() ? sessionBranchIds : new List<int> { (int)(cboBranch.SelectedValue ?? 0) })
                    .Select(id => new CounterSessionSearch { BranchId = id, FromDate = fromDate, ToDate = toDate }).ToList();
                ReportDocument report = await btnView.RunAsync(() =>
                {
                    var json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var dataFromAPI = PaymentCoreReportAPI.Instance.TotalCounterSessionCashNoteGroupByCounterSessionDynamicReport(json);
                    // Runs the session list call once per search and concatenates the results into
                    // one list. That list feeds both the CSV join and the report.
                    var counterSessions = sessionSearches.SelectMany(s => CounterSessionAPI.Instance.List<CounterSessionListModel>(s)).ToList();
                    var reportHeader = new Dictionary<string, object>
                    {
                        { "Branch",branch },
                        { "D1", fromDate},
                        { "D2",  toDate}
                    };
                    // The API result is passed straight through as the CSV rows, and the sessions
                    // supply the counter names and dates.
                    WriteCsvTotalCounterSessionCashNoteByCounterSession(template.Translate(), reportHeader, dataFromAPI, counterSessions);
                    // No subreport sources are passed for this template.
                    var re = ReportHelper.Instance.Load("TotalCounterSessionCashNoteByCounterSessionReport", new List<System.Collections.IEnumerable>
                    {
                        ShareAPI.Instance.GetSameFormatCurrencies(),
                        dataFromAPI,
                        counterSessions
                        
                    },null, reportHeader);
                    re.SummaryInfo.ReportTitle = template.Translate();
                    return re;
                });
                viewer.View(report);
            }
            else if (template == TotalCounterSessionCashNoteReportTemplate.SumaryByCounterSession)
            {
                ReportDocument report = await btnView.RunAsync(() =>
                {
                    var json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var dataFromAPI = PaymentCoreReportAPI.Instance.TotalCounterSessionCashNoteSumaryDynamicReport(json);
                    // The company address is looked up only when the company has one. The province
                    // header becomes an empty string when there is no address or no province.
                    var company = ShareAPI.Instance.Company.Address != null ? AddressAPI.Instance.Find(ShareAPI.Instance.Company.Address.Id) : default;
                    var companyProvince = company?.Province ?? string.Empty;
                    var currencies = ShareAPI.Instance.GetSameFormatCurrencies();
                    var reportHeader = new Dictionary<string, object>
                    {
                        { "Branch",branch },
                        { "D1", fromDate},
                        { "D2",  toDate},
                        { "CompanyProvince",companyProvince },

                    };
                    // Holds the branches of the current company. They are used both to resolve
                    // branch codes in the CSV and as the third report data source.
                    var branches = ShareAPI.Instance.Search<Branch>(new BranchSearch { CompanyId = ShareAPI.Instance.Company.Id });
                    WriteCsvTotalCounterSessionCashNoteSummaryByCounterSession(template.Translate(), reportHeader, dataFromAPI, branches);

                    var re = ReportHelper.Instance.Load("TotalCounterSessionCashNoteSumaryReport", new List<System.Collections.IEnumerable>
                    {
                        dataFromAPI,
                        ShareAPI.Instance.GetSameFormatCurrencies(),
                        branches

                    }, null, reportHeader);
                    re.SummaryInfo.ReportTitle = template.Translate();
                    return re;
                });
                viewer.View(report);
            }
        }

        /// <summary>
        /// If any selected item has Id 0, the result is every authorized branch of the selected
        /// company. Otherwise it is just the selected items. Each id is wrapped in an anonymous
        /// object so that the serializer writes an object with an Id, not a bare number.
        /// </summary>
        private List<object> getAuthorizedBranchIds()
        {
            if(cboBranch.SelectedItems.Any(x=>(int)x.Id==0))
            {
                return ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => (object)new { x.Id }).ToList();
            }
            else
            {
                return cboBranch.SelectedItems.Select(x => (object)new { x.Id }).ToList();
            }
        }

        /// <summary>
        /// Returns true when the template or the branch combo has no selection. The
        /// non-short-circuit | makes sure both IsSelected calls run even when the first one fails.
        /// </summary>
        bool inValid()
        {
            if (
              !cboTemplate.IsSelected(TabAlignment.Right)
              | !cboBranch.IsSelected(TabAlignment.Right)
           ) return true;
            return false;
        }

        /// <summary>
        /// Fills the template combo from the enum with GroupByBranch preselected. It also sets the
        /// branch combo to load branches through ShareAPI search, labels its all entry with
        /// Resources.Branch and starts it on the current branch.
        /// </summary>
        private void Bind()
        {
            cboTemplate.SetDataSource<TotalCounterSessionCashNoteReportTemplate>("");
            cboTemplate.SelectedValue = TotalCounterSessionCashNoteReportTemplate.GroupByBranch;
            cboTemplate.DropDownWidth = 230;
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            cboBranch.SetValue(ShareAPI.Instance.Branch);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void AgeDebtSummaryByConnectionTypePage_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs only on the first call. It sets the custom range mode to AsOfDate, rebuilds the
        /// period list from the current time and then adds the matching custom period. Today is
        /// selected as the default.
        /// </summary>
        public void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.AsOfDate;
                dtpPeroid.Items.Clear();
                dtpPeroid.Items.AddRange(ExReportDatePicker.GetPeroids(DateTime.Now).ToArray());
                dtpPeroid.Items.Add(ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, DateTime.Now));
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
        }

        /// <summary>
        /// Does nothing until a WriteCsv call has stored a file path. It then exports that file
        /// under the stored report name.
        /// </summary>
        public void DownloadCsv()
        {
            if (string.IsNullOrEmpty(_tmpFileName)) return;
            Zentalia.Report.Helpers.CsvHelper.ExportToCsv(_tmpFileName, btnDownLoadCsv, _reportName);
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Clears the stored file, then tries to cast the API data to a list of
        /// TotalCounterSessionCashNoteReportModel. If the cast gives null, the method returns and
        /// nothing can be downloaded.
        /// </summary>
        public void WriteCsvTotalCounterSessionCashNoteByBranch(string reportName, Dictionary<string, object> reportHeader, object sdata)
        {
            _tmpFileName = "";
            _reportName = reportName;
            var datasource = ReportHelper.Instance.TryCast<List<TotalCounterSessionCashNoteReportModel>>(sdata);
            if (datasource == null) return;
            // The sort is by branch code, then currency id, then note value from high to low.
            // Within a currency, larger notes therefore come first.
            datasource = datasource.OrderBy(x => x.BranchCode)
                                   .ThenBy(x => x.CurrencyId)
                                   .ThenByDescending(x => x.Value)
                                   .ToList();
            // The left join keeps rows whose currency id is not in ShareAPI currencies and gives
            // them an empty currency code.
            var data = from d in datasource
                       join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                       from dccy in currencydata.DefaultIfEmpty()
                       select new
                       {
                           // The Value column uses the model's ValueString rather than the numeric
                           // value.
                           Branch = d.BranchCode,
                           Currency = dccy == null ? "" : dccy.Code,
                           CashNote = d.CashNote,
                           Value = d.ValueString,
                           Count = d.Count,
                           Amount = d.Amount
                       };
            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, data, reportName);
        }
        /// <summary>
        /// Builds CSV rows by matching each report row to a counter session on both session id and
        /// currency id. This is an inner join, so rows with no matching session are left out of the
        /// CSV. The currency join is a left join, so an unknown currency gives an empty code.
        /// </summary>
        public void WriteCsvTotalCounterSessionCashNoteByCounterSession(string reportName, Dictionary<string, object> reportHeader, List<TotalCounterSessionCashNoteReportModel> data, List<CounterSessionListModel> counterSessionListModels)
        {
            _tmpFileName = "";
            _reportName = reportName;
            if (data == null || counterSessionListModels == null) return;
            var datasource = (from d in data
                              join currency in ShareAPI.Instance.Currencies on d.CurrencyId equals currency.Id into currencydata
                              join cs in counterSessionListModels on new { d.CounterSessionId, d.CurrencyId } equals new
                              {
                                  // The anonymous key property names must match on both sides of
                                  // the join. That is why Id is renamed to CounterSessionId here.
                                  CounterSessionId = cs.Id,
                                  cs.CurrencyId,
                              }
                              from dccy in currencydata.DefaultIfEmpty()
                              select new
                              {
                                  // CounterSession joins the counter name and the session's day
                                  // and month with a space.
                                  Branch = d.BranchCode,
                                  Counter = cs.Counter,
                                  CounterSession = cs.Counter + " " + cs.SessionDate.ToString("dd/MM"),
                                  Currency = dccy == null ? "" : dccy.Code,
                                  CashNote = d.CashNote,
                                  Value = d.Value,
                                  Count = d.Count,
                                  Amount = d.Amount
                              }).OrderBy(x => x.Branch)
                                .ThenBy(x => x.Counter)
                                .ThenBy(x => x.Currency)
                                .ThenByDescending(x=>x.Value)
                                .ToList().Select(x => new { x.Branch, x.CounterSession, x.Currency, x.CashNote, x.Value, x.Count, x.Amount }).ToList();

            // Counter is used only for sorting, and the final projection drops it from the CSV
            // columns.
            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, datasource, reportName);
        }
        /// <summary>
        /// The CSV header drops CompanyProvince. Where and ToDictionary build a new dictionary, so
        /// the caller's header used by the Crystal report keeps that entry.
        /// </summary>
        public void WriteCsvTotalCounterSessionCashNoteSummaryByCounterSession(string reportName, Dictionary<string, object> reportHeader, List<TotalCounterSessionCashNoteSumaryReportLineModel> data, List<Branch> branches)
        {
            _tmpFileName = "";
            _reportName = reportName;

            reportHeader = reportHeader.Where(x => x.Key != "CompanyProvince").ToDictionary(k => k.Key, v => v.Value);
            if (data == null) return;
            // The currency join here is an inner join, so rows whose currency is not found are
            // left out. The branch join is a left join, and a missing branch gives an empty branch
            // code.
            var datasource = (from d in data
                              join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id
                              join b in branches on d.BranchId equals b.Id into brns
                              from brn in brns.DefaultIfEmpty()
                              select new
                              {
                                  // CounterCode sets the sort order within each branch and
                                  // currency. The CsvDatasource projection does not copy it, so it
                                  // does not appear in the file.
                                  BranchCode = brn == null ? "" : brn.Code,
                                  Currency = ccy.Code,
                                  CounterCode = d.CounterCode,
                                  Counter = d.Counter,
                                  CashNote1 = d.CashNote1,
                                  CashNote2 = d.CashNote2,
                                  CashNote3 = d.CashNote3,
                                  CashNote4 = d.CashNote4,
                                  CashNote5 = d.CashNote5,
                                  CashNote6 = d.CashNote6,
                                  CashNote7 = d.CashNote7,
                                  CashNote8 = d.CashNote8,
                                  CashNote9 = d.CashNote9,
                                  CashNote10 = d.CashNote10,
                                  CashNote11 = d.CashNote11,
                                  CashNote12 = d.CashNote12,
                                  TotalAmount = d.TotalAmount
                              }).OrderBy(x => x.BranchCode)
                                .ThenBy(x => x.Currency)
                                .ThenBy(x => x.CounterCode)
                                .ToList().Select(x => new TotalCounterSessionCashNoteSumaryCsvDatasource
                                {
                                    BranchCode = x.BranchCode,
                                    Currency = x.Currency,
                                    Counter = x.Counter,
                                    CashNote1 = x.CashNote1,
                                    CashNote2 = x.CashNote2,
                                    CashNote3 = x.CashNote3,
                                    CashNote4 = x.CashNote4,
                                    CashNote5 = x.CashNote5,
                                    CashNote6 = x.CashNote6,
                                    CashNote7 = x.CashNote7,
                                    CashNote8 = x.CashNote8,
                                    CashNote9 = x.CashNote9,
                                    CashNote10 = x.CashNote10,
                                    CashNote11 = x.CashNote11,
                                    CashNote12 = x.CashNote12,
                                    TotalAmount = x.TotalAmount
                                }).ToList();

            // Writes the typed rows with the trimmed header and stores the resulting path for
            // DownloadCsv.
            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, datasource, reportName);
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and the container was
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top panel holds the template, period and branch filters on the left
        /// and the View and Download buttons on the right, laid out right to left. The Crystal
        /// viewer fills the rest of the page, and the Load event is wired to an empty handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.cboTemplate = new ComboBox();
            this.dtpPeroid = new ExReportDatePicker();
            this.cboBranch = new ExSearchListCombo();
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
            this.graPanel1.GradientMode = LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = WrapMode.Tile;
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
            this.graPanel1.Size = new Size(1027, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboBranch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(840, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new Point(4, 4);
            this.cboTemplate.Margin = new Padding(4);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new Size(200, 27);
            this.cboTemplate.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new Point(208, 4);
            this.dtpPeroid.Margin = new Padding(0, 4, 4, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // cboBranch
            // 
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new Point(412, 4);
            this.cboBranch.Margin = new Padding(0, 4, 3, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.AllowShowAll = false;
            this.cboBranch.Size = new Size(200, 27);
            this.cboBranch.TabIndex = 2;
            this.cboBranch.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new Point(840, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(187, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new Font("Khmer OS System", 8.25F);
            this.btnView.Location = new Point(94, 4);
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
            this.btnDownLoadCsv.Location = new Point(1, 4);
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
            this.viewer.Size = new Size(1027, 521);
            this.viewer.TabIndex = 1;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // TotalCounterSessionCashNotePage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1027, 556);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "TotalCounterSessionCashNotePage";
            this.Text = "TotalCounterSessionReport";
            this.Load += new EventHandler(this.AgeDebtSummaryByConnectionTypePage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
