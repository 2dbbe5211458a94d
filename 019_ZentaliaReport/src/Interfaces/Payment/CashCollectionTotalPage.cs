/*
 * Runs a Windows Forms report page for cash-collection totals by counter, covering both
 * collections and cancelled collections. The page reads the period, branch, report kind and
 * template from its controls and builds a JSON request for the payment report service. It then
 * loads a Crystal Reports document for the viewer. While building the report it also writes the
 * same rows to a gzip CSV file, whose path is kept in a field so the download button can export
 * the most recent result. Reload must run before the period picker has any entries, and View must
 * run before DownloadCsv has a file to export.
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
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Payment
{
    public class CashCollectionTotalPage : ExPage, IPageReport
    {
        /// <summary>
        /// Report kinds shown in cboReport; View treats CashCollection as the default and sends
        /// every other value to the cancel report.
        /// </summary>
        private enum CashCollectionReport
        {
            CashCollection = 1,
            CancelCashCollection = 2
        }
        /// <summary>
        /// Path of the last CSV written by the Write methods; reset to empty at the start of each
        /// write, so DownloadCsv does nothing until a write succeeds.
        /// </summary>
        private string _tmpFileName;
        /// <summary>
        /// Title used when exporting the CSV, set by the same write that sets _tmpFileName.
        /// </summary>
        private string _reportName;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ComboBox cboTemplate;
        private ExSearchListCombo cboBranch;
        private ExReportDatePicker dtpPeroid;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ComboBox cboReport;
        /// <summary>
        /// Guards Reload so the period list is filled only once per page instance.
        /// </summary>
        private bool _isLoaded = false;
        private System.ComponentModel.IContainer components = null;

        public CashCollectionTotalPage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }

        /// <summary>
        /// Left empty; this page fetches data only through View.
        /// </summary>
        public void Find()
        {
        }

        /// <summary>
        /// Validates the controls first, then picks the report path from cboReport; a null
        /// selection falls back to CashCollection.
        /// </summary>
        public void View()
        {
            if (inValid())
            {
                return;
            }
            var reportType = (CashCollectionReport)(cboReport.SelectedValue ?? CashCollectionReport.CashCollection);
            if (reportType == CashCollectionReport.CashCollection)
            {
                ViewCashCollectionReport();
            }
            else
            {
                ViewCancelCashCollectionReport();
            }
        }

        /// <summary>
        /// Async void, so View returns at once and the viewer is updated only when RunAsync
        /// finishes. Control values are read into locals before the work starts, so the lambda uses
        /// only these locals, apart from the currency list and the CSV write.
        /// </summary>
        private async void ViewCashCollectionReport()
        {
            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;
            // Type 0 marks the collection request; the cancel path sends Type 1 with the same
            // fields.
            var param = new { FromDate = fromDate, ToDate = toDate, Branches = getAuthorizedBranchIds(), Type = 0 };

            var reportTitle = Resources.CashCollectionTotalByCounterReport;
            var template = (CashCollectionTotalByCounterReportTemplate)cboTemplate.SelectedValue;
            var branch = cboBranch.Text;
            // A missing branch selection or one with Id 0 counts as "all branches"; the flag goes
            // into the report header only and is stripped from the CSV header.
            var isAllBranch = ((int?)cboBranch.SelectedValue ?? 0) == 0;
            ReportDocument report = await btnView.RunAsync(() =>
            {
                if (template == CashCollectionTotalByCounterReportTemplate.GeneralTemplate)
                {
                    // The general template calls the dynamic by-counter endpoint; the other
                    // template calls the by-payment-method endpoint and uses its own report file
                    // and a title with a group-by suffix.
                    var paramJson = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    // Rows are ordered by counter code for the printed report; the CSV write
                    // re-sorts its own copy by branch, currency and then counter.
                    var reportData = PaymentCoreReportAPI.Instance.CashCollectionTotalByCounterDynamicReport(paramJson).OrderBy(x => x.CounterCode).ToList();
                    var reportHeader = new Dictionary<string, object>
                    {
                        { "D1",fromDate } ,
                        { "D2",toDate },
                        { "Branch",branch },
                        { "AllBranch",isAllBranch }
                    };
                    // Written before the report loads, so a successful view always leaves a
                    // matching CSV ready for DownloadCsv.
                    WriteCashCollectionCsvData(Resources.CashCollectionTotalByCounterReport, reportHeader, reportData, template);
                    // The second data source is the shared currency format list; the header
                    // dictionary supplies the D1, D2, Branch and AllBranch values that the report
                    // file reads.
                    var reportDocument = ReportHelper.Instance.Load("CashCollectionTotalByCounterReport", new List<IEnumerable>() { reportData, ShareAPI.Instance.GetSameFormatCurrencies() }, null, reportHeader);
                    reportDocument.SummaryInfo.ReportTitle = Resources.CashCollectionTotalByCounterReport;
                    return reportDocument;
                }
                else
                {
                    var paramJson = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var reportData = PaymentCoreReportAPI.Instance.CashCollectionTotalCounterByPaymentMethodReport(paramJson).OrderBy(x => x.CounterCode).ToList();
                    var reportHeader = new Dictionary<string, object>
                    {
                        { "D1",fromDate } ,
                        { "D2",toDate },
                        { "Branch",branch },
                        { "AllBranch",isAllBranch }
                    };
                    WriteCashCollectionCsvData(Resources.CashCollectionTotalByCounterReport + "(" + Resources.GroupBy + Resources.PaymentMethod + ")", reportHeader, reportData, template);
                    var reportDocument = ReportHelper.Instance.Load("CashCollectionTotalCounterByPaymentMethodReport", new List<IEnumerable>() { reportData, ShareAPI.Instance.GetSameFormatCurrencies() }, null, reportHeader);
                    reportDocument.SummaryInfo.ReportTitle = Resources.CashCollectionTotalByCounterReport + "(" + Resources.GroupBy + Resources.PaymentMethod + ")";
                    return reportDocument;
                }

            });

            viewer.View(report);
        }

        /// <summary>
        /// Mirrors ViewCashCollectionReport for cancelled collections: it sends Type 1, uses the
        /// cancel endpoints and report files, and casts the template value to the cancel template
        /// enum.
        /// </summary>
        private async void ViewCancelCashCollectionReport()
        {
            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;
            var param = new { FromDate = fromDate, ToDate = toDate, Branches = getAuthorizedBranchIds(), Type = 1 };
            var template = (CancelCashCollectionTotalByCounterReportTemplate)cboTemplate.SelectedValue;
            var branch = cboBranch.Text;
            var isAllBranch = ((int?)cboBranch.SelectedValue ?? 0) == 0;
            ReportDocument report = await btnView.RunAsync(() =>
            {
                if (template == CancelCashCollectionTotalByCounterReportTemplate.GeneralTemplate)
                {
                    var paramJson = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var reportData = PaymentCoreReportAPI.Instance.CancelCashCollectionTotalByCounterDynamicReport(paramJson).OrderBy(x => x.CounterCode).ToList();
                    var reportHeader = new Dictionary<string, object>
                    {
                        { "D1",fromDate } ,
                        { "D2",toDate },
                        { "Branch",branch },
                        { "AllBranch",isAllBranch }
                    };
                    WriteCancelCashCollectionCsvData(Resources.CancelCashCollectionTotalByCounterReport, reportHeader, reportData, template);
                    var reportDocument = ReportHelper.Instance.Load("CancelCashCollectionTotalByCounterReport", new List<IEnumerable>() { reportData, ShareAPI.Instance.GetSameFormatCurrencies() }, null, reportHeader);
                    reportDocument.SummaryInfo.ReportTitle = Resources.CancelCashCollectionTotalByCounterReport;
                    return reportDocument;
                }
                else
                {
                    var paramJson = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var reportData = PaymentCoreReportAPI.Instance.CancelCashCollectionTotalCounterByPaymentMethodReport(paramJson).OrderBy(x => x.CounterCode).ToList();
                    var reportHeader = new Dictionary<string, object>
                    {
                        { "D1",fromDate } ,
                        { "D2",toDate },
                        { "Branch",branch },
                        { "AllBranch",isAllBranch }
                    };
                    WriteCancelCashCollectionCsvData(Resources.CancelCashCollectionTotalByCounterReport + "(" + Resources.GroupBy + Resources.PaymentMethod + ")", reportHeader, reportData, template);
                    var reportDocument = ReportHelper.Instance.Load("CancelCashCollectionTotalCounterByPaymentMethodReport", new List<IEnumerable>() { reportData, ShareAPI.Instance.GetSameFormatCurrencies() }, null, reportHeader);
                    reportDocument.SummaryInfo.ReportTitle = Resources.CancelCashCollectionTotalByCounterReport + "(" + Resources.GroupBy + Resources.PaymentMethod + ")";
                    return reportDocument;
                }

            });

            viewer.View(report);
        }

        /// <summary>
        /// Builds the branch list for the request as anonymous { Id } objects. If any selected item
        /// has Id 0 (the "all" entry), every branch authorized for the selected company is sent
        /// instead. For example, a selection of Ids {3, 5} sends [{Id=3},{Id=5}], while {0} sends
        /// the full authorized list.
        /// </summary>
        private List<object> getAuthorizedBranchIds()
        {
            if (cboBranch.SelectedItems.Any(x => (int)x.Id == 0)) return ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id }).ToList<object>();
            return cboBranch.SelectedItems.Select(x => new { Id = x.Id }).ToList<object>();
        }

        /// <summary>
        /// Returns true when any control lacks a selection.
        /// </summary>
        private bool inValid()
        {
            // Uses the non-short-circuit | so every Validator.IsSelected call runs even after one
            // fails, letting each control be checked in the same pass.
            if (
                   !Validator.IsSelected(dtpPeroid)
                 | !Validator.IsSelected(cboReport)
                 | !Validator.IsSelected(cboTemplate)
                 | !Validator.IsSelected(cboBranch)
                   )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the combos and sets defaults. The template combo is bound to the collection
        /// template enum, and By Payment Method is preselected.
        /// </summary>
        private void Bind()
        {
            cboReport.SetDataSource<CashCollectionReport>();
            cboTemplate.SetDataSource<CashCollectionTotalByCounterReportTemplate>();
            cboTemplate.SelectedValue = CashCollectionTotalByCounterReportTemplate.ByPaymentMethodTemplate;
            // The branch combo loads lazily through this search function. The initial value is the
            // current branch from ShareAPI.
            cboBranch.DataSourceFn = (p) => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch { };
            cboBranch.TextAll = Resources.Branch;
            cboBranch.SetValue(ShareAPI.Instance.Branch);
        }


        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// Enables time entry on the period picker and hooks the Load event; the period items
        /// themselves are filled in Reload.
        /// </summary>
        private void initEvent()
        {
            dtpPeroid.AllowTime = true;
            Load += cashCollectionTotalPage_Load;
        }

        private void cashCollectionTotalPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One-time setup of the period picker. CustomDateRang is set to None before the custom
        /// period is built, because GetPeriod reads it.
        /// </summary>
        public void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.None;
                var date = DateTime.Now;
                // The standard periods are added first, and the custom period is appended last;
                // Today is then selected, so the page opens on the current day.
                var peroids = ExReportDatePicker.GetPeroids(DateTime.Now);

                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, date, true);
                // Caps the picker at the current time, so a future period can't be chosen.
                dtpPeroid.SetMaxDate(date);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }

        }

        /// <summary>
        /// Exports the last written CSV under _reportName; it is a no-op before any successful view
        /// or after a write whose data failed to cast.
        /// </summary>
        public void DownloadCsv()
        {
            if (string.IsNullOrEmpty(_tmpFileName))
            {
                return;
            }
            Helpers.CsvHelper.ExportToCsv(_tmpFileName, btnDownLoadCsv, _reportName);
        }

        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// Converts report rows into CSV rows and stores the gzip path. The AllBranch flag is
        /// removed from the header copy, so the CSV header carries only the dates and branch text.
        /// If TryCast returns null, the method exits with _tmpFileName still empty.
        /// </summary>
        public void WriteCashCollectionCsvData(string reportName, Dictionary<string, object> reportHeader, object sdata, CashCollectionTotalByCounterReportTemplate template)
        {
            _tmpFileName = "";
            _reportName = reportName;
            reportHeader = reportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            switch (template)
            {
                case CashCollectionTotalByCounterReportTemplate.GeneralTemplate:
                    var reportData = Helpers.ReportHelper.Instance.TryCast<List<CashCollectionTotalByCounterReportModel>>(sdata);
                    if (reportData == null) return;
                    // Sorts by branch, then currency id, then counter. For example, rows
                    // (B2,1,C1), (B1,2,C3), (B1,1,C9) come out as (B1,1,C9), (B1,2,C3), (B2,1,C1).
                    reportData = reportData.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.CounterCode).ToList();
                    // A left join on currency: a row whose CurrencyId has no match in
                    // ShareAPI.Instance.Currencies still appears, with an empty CCY column.
                    var dataCsv =
                        from d in reportData
                        join c in ShareAPI.Instance.Currencies
                        on d.CurrencyId equals c.Id into cGroup
                        from dccy in cGroup.DefaultIfEmpty()
                        select new
                        {
                            // The CounterCode column takes d.Counter, not d.CounterCode, which is
                            // the field the sorts use.
                            BranchCode = d.BranchCode,
                            CCY = dccy == null ? "" : dccy.Code,
                            CounterCode = d.Counter,
                            Receipt = d.Receipt,
                            ReceiptAmount = d.ReceiptAmount,
                            MisIncome = d.MisIncome,
                            MisIncomeAmount = d.MisIncomeAmount,
                            TotalAmount = d.TotalAmount
                        };
                    _tmpFileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, dataCsv, reportName);
                    break;
                case CashCollectionTotalByCounterReportTemplate.ByPaymentMethodTemplate:
                    var reportDataByPM = Helpers.ReportHelper.Instance.TryCast<List<CashCollectionTotalCounterByPaymentMethodReportModel>>(sdata);
                    if (reportDataByPM == null) return;
                    reportDataByPM = reportDataByPM.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.CounterCode).ToList();
                    // Payment-method columns map PM1 to CASH, PM2 to CHQ and PM3 to Other, each
                    // with a transaction count and an amount. The totals come from Tran and
                    // TotalAmount.
                    var dataCsvV2 =
                        from d in reportDataByPM
                        join c in ShareAPI.Instance.Currencies
                        on d.CurrencyId equals c.Id into cGroup
                        from dccy in cGroup.DefaultIfEmpty()
                        select new
                        {
                            BranchCode = d.BranchCode,
                            CCY = dccy == null ? "" : dccy.Code,
                            CounterCode = d.Counter,
                            CASH_Trans = d.PM1Tran,
                            CASH_Amount = d.PM1Amount,
                            CHQ_Trans = d.PM2Tran,
                            CHQ_Amount = d.PM2Amount,
                            Other_Trans = d.PM3Tran,
                            Other_Amount = d.PM3Amount,
                            Total_Trans = d.Tran,
                            Total_Amount = d.TotalAmount
                        };
                    _tmpFileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, dataCsvV2, reportName);
                    break;
            }
        }

        /// <summary>
        /// Same steps as WriteCashCollectionCsvData, but for the cancel report models and the
        /// cancel template enum; it also resets _tmpFileName before casting.
        /// </summary>
        public void WriteCancelCashCollectionCsvData(string reportName, Dictionary<string, object> reportHeader, object sdata, CancelCashCollectionTotalByCounterReportTemplate template)
        {
            _tmpFileName = "";
            _reportName = reportName;
            reportHeader = reportHeader.Where(x => x.Key != "AllBranch").ToDictionary(k => k.Key, v => v.Value);
            switch (template)
            {
                case CancelCashCollectionTotalByCounterReportTemplate.GeneralTemplate:
                    var reportData = Helpers.ReportHelper.Instance.TryCast<List<CancelCashCollectionTotalByCounterReportModel>>(sdata);
                    if (reportData == null) return;
                    reportData = reportData.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.CounterCode).ToList();
                    var dataCsv =
                        from d in reportData
                        join c in ShareAPI.Instance.Currencies
                        on d.CurrencyId equals c.Id into cGroup
                        from dccy in cGroup.DefaultIfEmpty()
                        select new
                        {
                            BranchCode = d.BranchCode,
                            CCY = dccy == null ? "" : dccy.Code,
                            CounterCode = d.Counter,
                            Receipt = d.Receipt,
                            ReceiptAmount = d.ReceiptAmount,
                            MisIncome = d.MisIncome,
                            MisIncomeAmount = d.MisIncomeAmount,
                            TotalAmount = d.TotalAmount
                        };
                    _tmpFileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, dataCsv, reportName);
                    break;
                case CancelCashCollectionTotalByCounterReportTemplate.ByPaymentMethodTemplate:
                    var reportDataByPM = Helpers.ReportHelper.Instance.TryCast<List<CancelCashCollectionTotalCounterByPaymentMethodReportModel>>(sdata);
                    if (reportDataByPM == null) return;
                    reportDataByPM = reportDataByPM.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.CounterCode).ToList();
                    var dataCsvV2 =
                        from d in reportDataByPM
                        join c in ShareAPI.Instance.Currencies
                        on d.CurrencyId equals c.Id into cGroup
                        from dccy in cGroup.DefaultIfEmpty()
                        select new
                        {
                            BranchCode = d.BranchCode,
                            CCY = dccy == null ? "" : dccy.Code,
                            CounterCode = d.Counter,
                            CASH_Trans = d.PM1Tran,
                            CASH_Amount = d.PM1Amount,
                            CHQ_Trans = d.PM2Tran,
                            CHQ_Amount = d.PM2Amount,
                            Other_Trans = d.PM3Tran,
                            Other_Amount = d.PM3Amount,
                            Total_Trans = d.Tran,
                            Total_Amount = d.TotalAmount
                        };
                    _tmpFileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, dataCsvV2, reportName);
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base page release its
        /// controls.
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
        /// Builds the layout. A top panel holds the report, template, period and branch selectors
        /// in a left flow and the view and download buttons in a right-to-left flow. The report
        /// viewer fills the remaining space below. The button Click handlers are wired here, not in
        /// initEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.cboBranch = new Zentalia.Component.ExSearchListCombo();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.btnDownLoadCsv = new Zentalia.Component.ExButtonLoading();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.cboReport = new System.Windows.Forms.ComboBox();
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
            this.graPanel1.Size = new System.Drawing.Size(1033, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboReport);
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboBranch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(841, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(208, 4);
            this.cboTemplate.Margin = new System.Windows.Forms.Padding(0, 4, 4, 3);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboTemplate.TabIndex = 1;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(412, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 2;
            // 
            // cboBranch
            // 
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(616, 4);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new System.Drawing.Size(200, 27);
            this.cboBranch.TabIndex = 3;
            this.cboBranch.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(841, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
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
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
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
            this.btnDownLoadCsv.Location = new System.Drawing.Point(6, 4);
            this.btnDownLoadCsv.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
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
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1033, 550);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.CrystalReport;
            // 
            // cboReport
            // 
            this.cboReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReport.FormattingEnabled = true;
            this.cboReport.Location = new System.Drawing.Point(4, 4);
            this.cboReport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 3);
            this.cboReport.Name = "cboReport";
            this.cboReport.Size = new System.Drawing.Size(200, 27);
            this.cboReport.TabIndex = 0;
            // 
            // CashCollectionTotalPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 585);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CashCollectionTotalPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
