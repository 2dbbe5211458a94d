/*
 * Builds inter-company payment reports for one page: the user picks a template, a period and
 * company, branch and counter filters, and View validates them, turns them into a parameter
 * object, fetches rows from the payment report API, loads a Crystal report and shows it in the
 * viewer. Outgoing templates read the outgoing combos and put the logged-in company on the paying
 * side; incoming templates read the incoming combos and put it on the receiving side. As a side
 * effect, View writes a gzipped CSV of the same rows and records its file name in _tmpFileName and
 * _reportName. DownloadCsv later exports that file. Reload must run once to fill the period picker
 * before a period can be chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Payment {
    public partial class InterCompanyPage : ExPage, IPageReport {
        /// <summary>
        /// Bind runs before initEvent, so setting the default template in Bind does not fire the
        /// visibility handler. The designer's starting state, with the incoming panel hidden,
        /// already matches the default OutGoingDetail template.
        /// </summary>
        public InterCompanyPage() {
            InitializeComponent();
            Bind();
            initEvent();
        }

        #region --> Event

        /// <summary>
        /// Only the template, incoming company and both branch combos get change handlers. Each
        /// branch or company handler replaces the search used by the combo that depends on it,
        /// which chains company to branch to counter.
        /// </summary>
        private void initEvent() {
            cboTemplate.SelectedIndexChanged += CboTemplate_SelectedIndexChanged;
            cboIncomingCompany.SelectedIndexChanged += CboIncomingCompany_SelectedIndexChanged;
            cboBranch.SelectedIndexChanged += CboBranch_SelectedIndexChanged;
            cboIncomingBranch.SelectedIndexChanged += CboIncomingBranch_SelectedIndexChanged;
            // This overrides the width of 230 set in Bind, because initEvent runs after Bind.
            cboTemplate.DropDownWidth = 350;
            dtpPeroid.AllowTime = true;
        }

        private void CboTemplate_SelectedIndexChanged(object sender, EventArgs e) {
            // A null selection falls back to OutGoingDetail, the same fallback used by View and
            // inValid.
            var template = (InterCompanyReportTemplate)(cboTemplate.SelectedValue ?? InterCompanyReportTemplate.OutGoingDetail);

            // Outgoing templates re-show the counter, the pay-to label and the company combo,
            // because CollectionSumary may have hidden them on the shared outgoing panel.
            if (template == InterCompanyReportTemplate.OutGoingDetail ||
                 template == InterCompanyReportTemplate.OutGoingByCounterSummary) {
                pnlOutGoing.Visible = true;
                pnlIncoming.Visible = false;
                cboCounter.Visible = true;
                lblPayTo.Visible = cboCompany.Visible = true;
            } else if (template == InterCompanyReportTemplate.IncomingDetail ||
                        template == InterCompanyReportTemplate.IncomingByCounterSummary) {
                // Incoming templates only swap the panels and leave the visibility of controls
                // inside the outgoing panel as it was.
                pnlIncoming.Visible = true;
                pnlOutGoing.Visible = false;
            } else if (template == InterCompanyReportTemplate.CollectionSumary) {
                // CollectionSumary reuses the outgoing panel but keeps only the branch combo
                // visible. This matches inValid, which requires only cboBranch, and getParam,
                // which sends only branch ids for this template.
                pnlOutGoing.Visible = true;
                pnlIncoming.Visible = false;
                cboCounter.Visible = false;
                lblPayTo.Visible = cboCompany.Visible = false;
            }

            // Clearing the marks on both panels stops a mark from an earlier template from staying
            // on a control that is now hidden or reused.
            Validator.HideValidations(pnlIncoming);
            Validator.HideValidations(pnlOutGoing);
        }

        #endregion --> Event
        /// <summary>
        /// Find does nothing. Reports are produced only through View.
        /// </summary>
        public void Find() {
        }

        /// <summary>
        /// The combo texts and the parameter object are read into locals before each RunAsync
        /// lambda, so the closure uses plain values rather than reading the controls. The combo
        /// texts feed the report header and CSV header, while param drives the API query.
        /// </summary>
        public async void View() {
            if (inValid()) return;

            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;
            var template = (InterCompanyReportTemplate)(cboTemplate.SelectedValue ?? InterCompanyReportTemplate.OutGoingDetail);
            // These are the outgoing filter texts. The two incoming branches overwrite them with
            // the incoming combos' texts before they are captured.
            var branch = cboBranch.Text;
            var company = cboCompany.Text;
            var counter = cboCounter.Text;
            // For the five templates handled below, getParam returns a non-null anonymous object.
            // It is typed dynamic only so it can be passed to the serializer.
            dynamic param = getParam(template);

            // Every template follows the same steps: serialize param to JSON, call the matching
            // API method, build header values, write the CSV (all templates except
            // CollectionSumary), load the named Crystal report and set its title.
            if (template == InterCompanyReportTemplate.OutGoingDetail) {
                var report = await btnView.RunAsync(() => {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument ReportDoc;
                    var jsonParam = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var data = PaymentCoreReportAPI.Instance.InterCompanyPaymentDetailDynamicReport(jsonParam);

                    Dictionary<string, object> reportHeader = new Dictionary<string, object>();
                    reportHeader.Add("Branch", branch);
                    reportHeader.Add("D1", fromDate);
                    reportHeader.Add("D2", toDate);
                    // Outgoing reports name the logged-in company as FromCompany and the chosen
                    // company text as ToCompany. The incoming branches swap the two.
                    reportHeader.Add("FromCompany", ShareAPI.Instance.Company.Name);
                    reportHeader.Add("ToCompany", company);
                    reportHeader.Add("Counter", counter);

                    // The CSV is written from the same rows as the report, so a later download
                    // matches what was viewed. If the rows do not cast to the expected list,
                    // _tmpFileName stays empty and DownloadCsv does nothing.
                    WriteCsvOutGoingPaymentDetail(Resources.OutGoingReceiptReport, reportHeader, data);

                    var reportHelper = ReportHelper.Instance;
                    var reportName = "OutGoingPaymentDetailReport";

                    var dataSources = new List<System.Collections.IEnumerable>();
                    // The currency list is passed first and the rows second. The four outgoing and
                    // incoming branches use this order, while CollectionSumary passes only its
                    // rows.
                    dataSources.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    dataSources.Add(data);

                    ReportDoc = reportHelper.Load(reportName, dataSources, null, reportHeader);
                    ReportDoc.SummaryInfo.ReportTitle = Resources.OutGoingReceiptReport;

                    return ReportDoc;
                });
                // The designer starts the viewer with IsNotDrillSubReport true. Each branch sets
                // it to false just before showing its report.
                viewer.IsNotDrillSubReport = false;
                viewer.View(report);
            } else if (template == InterCompanyReportTemplate.OutGoingByCounterSummary) {
                var report = await btnView.RunAsync(() => {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument ReportDoc;
                    var jsonParam = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    // The summary rows come from the by-counter summary API instead of the detail
                    // API, and they are written through the summary CSV writer.
                    var data = PaymentCoreReportAPI.Instance.InterCompanyByCounterSummaryDynamicReport(jsonParam);

                    Dictionary<string, object> reportHeader = new Dictionary<string, object>();
                    reportHeader.Add("Branch", branch);
                    reportHeader.Add("D1", fromDate);
                    reportHeader.Add("D2", toDate);
                    reportHeader.Add("FromCompany", ShareAPI.Instance.Company.Name);
                    reportHeader.Add("ToCompany", company);
                    reportHeader.Add("Counter", counter);

                    WriteCsvOutGoingByCounterSummary(Resources.OutGoingByCounterSummaryReport, reportHeader, data);

                    var reportHelper = ReportHelper.Instance;
                    var reportName = "OutGoingByCounterSummaryReport";

                    var dataSources = new List<System.Collections.IEnumerable>();
                    dataSources.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    dataSources.Add(data);

                    ReportDoc = reportHelper.Load(reportName, dataSources, null, reportHeader);
                    ReportDoc.SummaryInfo.ReportTitle = Resources.OutGoingByCounterSummaryReport;

                    return ReportDoc;
                });
                viewer.IsNotDrillSubReport = false;
                viewer.View(report);
            } else if (template == InterCompanyReportTemplate.IncomingDetail) {
                // Only the header and CSV texts need reassigning here, because getParam already
                // read the incoming combos when it built param for this template.
                branch = cboIncomingBranch.Text;
                company = cboIncomingCompany.Text;
                counter = cboIncomingCounter.Text;

                var report = await btnView.RunAsync(() => {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument ReportDoc;
                    var jsonParam = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    // Incoming detail calls the same API as outgoing detail. The direction comes
                    // only from which side of param holds the logged-in company's id.
                    var data = PaymentCoreReportAPI.Instance.InterCompanyPaymentDetailDynamicReport(jsonParam);

                    Dictionary<string, object> reportHeader = new Dictionary<string, object>();
                    reportHeader.Add("Branch", branch);
                    reportHeader.Add("D1", fromDate);
                    reportHeader.Add("D2", toDate);
                    // The chosen paying company goes in FromCompany, and the logged-in company
                    // goes in ToCompany.
                    reportHeader.Add("FromCompany", company);
                    reportHeader.Add("ToCompany", ShareAPI.Instance.Company.Name);
                    reportHeader.Add("Counter", counter);

                    WriteCsvIncomingPaymentDetail(Resources.IncomingReceiptReport, reportHeader, data);

                    var reportHelper = ReportHelper.Instance;
                    var reportName = "IncomingPaymentDetailReport";

                    var dataSources = new List<System.Collections.IEnumerable>();
                    dataSources.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    dataSources.Add(data);

                    ReportDoc = reportHelper.Load(reportName, dataSources, null, reportHeader);
                    ReportDoc.SummaryInfo.ReportTitle = Resources.IncomingReceiptReport;
                    return ReportDoc;
                });
                viewer.IsNotDrillSubReport = false;
                viewer.View(report);
            } else if (template == InterCompanyReportTemplate.IncomingByCounterSummary) {
                branch = cboIncomingBranch.Text;
                company = cboIncomingCompany.Text;
                counter = cboIncomingCounter.Text;

                var report = await btnView.RunAsync(() => {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument ReportDoc;
                    var jsonParam = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    // Incoming summary uses the same API and model as outgoing summary. Only the
                    // header direction, the CSV columns and the report name differ.
                    var data = PaymentCoreReportAPI.Instance.InterCompanyByCounterSummaryDynamicReport(jsonParam);

                    Dictionary<string, object> reportHeader = new Dictionary<string, object>();
                    reportHeader.Add("Branch", branch);
                    reportHeader.Add("D1", fromDate);
                    reportHeader.Add("D2", toDate);
                    reportHeader.Add("FromCompany", company);
                    reportHeader.Add("ToCompany", ShareAPI.Instance.Company.Name);
                    reportHeader.Add("Counter", counter);

                    WriteCsvIncomingByCounterSummary(Resources.IncomingByCounterSummaryReport, reportHeader, data);

                    var reportHelper = ReportHelper.Instance;
                    var reportName = "IncomingByCounterSummaryReport";

                    var dataSources = new List<System.Collections.IEnumerable>();
                    dataSources.Add(ShareAPI.Instance.GetSameFormatCurrencies());
                    dataSources.Add(data);

                    ReportDoc = reportHelper.Load(reportName, dataSources, null, reportHeader);
                    ReportDoc.SummaryInfo.ReportTitle = Resources.IncomingByCounterSummaryReport;
                    return ReportDoc;
                });
                viewer.IsNotDrillSubReport = false;
                viewer.View(report);
            } else if (template == InterCompanyReportTemplate.CollectionSumary) {
                // No CSV is written for this template, so _tmpFileName keeps whatever an earlier
                // view left. DownloadCsv checks for this template first and shows a message
                // instead of exporting.
                var report = await btnView.RunAsync(() => {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument ReportDoc;
                    var jsonParam = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var data = PaymentCoreReportAPI.Instance.InterCompanyPaymentSumaryDynamicReport(jsonParam);
                    // The decimal digits for currency ids 1 and 2 are looked up separately, and
                    // each defaults to 2 when that id is missing. For example, if only id 1 exists
                    // with 0 digits, DigitKHR is 0 and DigitUSD is 2.
                    var digitKHR = ShareAPI.Instance.GetSameFormatCurrencies().FirstOrDefault(x => x.Id == 1)?.DecimalDigit ?? 2;
                    var digitUSD = ShareAPI.Instance.GetSameFormatCurrencies().FirstOrDefault(x => x.Id == 2)?.DecimalDigit ?? 2;

                    Dictionary<string, object> reportHeader = new Dictionary<string, object>();
                    // Unlike the other templates, this header has no company or counter keys. It
                    // adds the two digit counts instead.
                    reportHeader.Add("Branch", branch);
                    reportHeader.Add("D1", fromDate);
                    reportHeader.Add("D2", toDate);
                    reportHeader.Add("DigitKHR", digitKHR);
                    reportHeader.Add("DigitUSD", digitUSD);

                    var reportHelper = ReportHelper.Instance;
                    var reportName = "InterCompanyPaymentSumaryReport";

                    var dataSources = new List<System.Collections.IEnumerable>();
                    // Only the summary rows are passed here. The currency list is left out, and
                    // its digit counts travel in the header instead.
                    dataSources.Add(data);

                    ReportDoc = reportHelper.Load(reportName, dataSources, null, reportHeader);
                    ReportDoc.SummaryInfo.ReportTitle = Resources.InterCompanyReportTemplate_CollectionSumary;

                    return ReportDoc;
                });
                viewer.IsNotDrillSubReport = false;
                viewer.View(report);
            }
        }

        /// <summary>
        /// Returns true when the input is invalid, so View stops. Old marks are cleared first, and
        /// a missing template stops the check before any filter is looked at.
        /// </summary>
        private bool inValid() {
            Validator.HideValidations(pnlIncoming);
            Validator.HideValidations(pnlOutGoing);
            if (!Validator.IsSelected(cboTemplate)) return true;

            var template = (InterCompanyReportTemplate)(cboTemplate.SelectedValue ?? InterCompanyReportTemplate.OutGoingDetail);

            if (template == InterCompanyReportTemplate.OutGoingDetail ||
                 template == InterCompanyReportTemplate.OutGoingByCounterSummary) {

                // The non-short-circuit operator makes all three IsSelected calls run, so every
                // combo is checked even after an earlier one fails. With short-circuit evaluation,
                // checking would stop at the first empty combo.
                if (!Validator.IsSelected(cboBranch)
                    | !Validator.IsSelected(cboCounter)
                    | !Validator.IsSelected(cboCompany)) return true;
            } else if (template == InterCompanyReportTemplate.IncomingDetail ||
                        template == InterCompanyReportTemplate.IncomingByCounterSummary) {

                // Same pattern for the incoming side: company, branch and counter are all checked
                // in one pass.
                if (!Validator.IsSelected(cboIncomingCompany)
                    | !Validator.IsSelected(cboIncomingBranch)
                    | !Validator.IsSelected(cboIncomingCounter)) return true;

            } else if (template == InterCompanyReportTemplate.CollectionSumary) {
                // The summary needs only a branch, matching the controls the template handler
                // leaves visible.
                if (!Validator.IsSelected(cboBranch)) return true;
            }

            // Reached for any template that passed its checks, or for a template value not listed
            // above.
            return false;
        }

        private void Bind() {
            // Fills the template combo from the enum's values and selects OutGoingDetail. This
            // happens before initEvent subscribes the change handler.
            cboTemplate.SetDataSource<InterCompanyReportTemplate>(string.Empty);
            cboTemplate.SelectedValue = InterCompanyReportTemplate.OutGoingDetail;
            cboTemplate.DropDownWidth = 230;

            // The outgoing branch list uses an empty search and starts on the user's current
            // branch.
            cboBranch.DataSourceFn = (p) => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch { };
            cboBranch.TextAll = Resources.Branch;
            cboBranch.SetValue(ShareAPI.Instance.Branch);


            // Each counter item shows its code and name joined by a space in both Code and Name,
            // with its branch as DisplayText. For example, code C01 and name Main give C01 Main.
            cboCounter.DataSourceFn = (p) => CounterAPI.Instance.List<CounterListModel>(p).Select(x => new DropDownItemModel() {
                Id = x.Id,
                Code = x.Code + " " + x.Name,
                Name = x.Code + " " + x.Name,
                DisplayText = x.Branch,
                ItemObject = x
            }).ToList();

            // The branch handler is not subscribed until initEvent, so it is called once here to
            // give cboCounter a search for the preselected branch.
            CboBranch_SelectedIndexChanged(cboBranch, EventArgs.Empty);

            // Both company pickers skip the user-authorization filter and exclude the logged-in
            // company. This means the counterparty can never be the company running the report.
            cboCompany.DataSourceFn = (p) => ShareAPI.Instance.Search<Company>(p).ToList().ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch {
                IsIgnoredUserAuthorizedCompany = true,
                IgnoreIds = new List<int> { ShareAPI.Instance.Company.Id }
            };
            cboCompany.TextAll = Resources.Company;

            cboIncomingCompany.DataSourceFn = (p) => ShareAPI.Instance.Search<Company>(p).ToList().ToDropDownItemModelList();
            cboIncomingCompany.SearchParamFn = () => new CompanySearch {
                IsIgnoredUserAuthorizedCompany = true,
                IgnoreIds = new List<int> { ShareAPI.Instance.Company.Id }
            };
            cboIncomingCompany.TextAll = Resources.Company;

            // This is the starting incoming branch search, which excludes the logged-in company.
            // CboIncomingCompany_SelectedIndexChanged replaces it with one that also filters by
            // the chosen companies.
            cboIncomingBranch.DataSourceFn = (p) => ShareAPI.Instance.Search<Branch>(p).ToList().ToDropDownItemModelList();
            cboIncomingBranch.SearchParamFn = () => new BranchSearch {
                IgnoreUserGrantBranch = true,
                IsCompanyLevel = false,
                IgnoreCompanyIds = new List<int>() { ShareAPI.Instance.Company.Id }
            };
            cboIncomingBranch.TextAll = Resources.Branch;

            cboIncomingCounter.DataSourceFn = (p) => CounterAPI.Instance.List<CounterListModel>(p).Select(x => new DropDownItemModel() {
                Id = x.Id,
                Code = x.Code + " " + x.Name,
                Name = x.Code + " " + x.Name,
                DisplayText = x.Branch,
                ItemObject = x
            }).ToList();

            // Seeds the incoming counter search before any selection change. The handler does not
            // read its sender, so the combo passed here has no effect.
            CboIncomingBranch_SelectedIndexChanged(cboBranch, EventArgs.Empty);
        }

        private void btnView_Click(object sender, EventArgs e) {
            View();
        }

        private void AgeDebtSummaryByConnectionTypePage_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// _isLoaded makes Reload build the period list only on its first call, so later calls keep
        /// the user's chosen period.
        /// </summary>
        private bool _isLoaded = false;
        public void Reload() {
            if (!_isLoaded) {
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                dtpPeroid.Items.Clear();
                // Lists the standard periods for the current time and appends a month-to-date
                // custom range as the last item. Today is then selected.
                dtpPeroid.Items.AddRange(ExReportDatePicker.GetPeroids(DateTime.Now).ToArray());
                dtpPeroid.Items.Add(ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, DateTime.Now));
                dtpPeroid.SetSelectePeroid(DatePeroid.Today);
            }
        }



        #region download csv

        public void DownloadCsv() {
            // A null template is treated as IncomingDetail here, which is not CollectionSumary, so
            // the code goes on to export.
            var template = (InterCompanyReportTemplate)(cboTemplate.SelectedValue ?? InterCompanyReportTemplate.IncomingDetail);

            // CollectionSumary has no CSV form, so the user gets a message naming the report
            // instead of a file.
            if (template == InterCompanyReportTemplate.CollectionSumary) {
                MsgBox.ShowInformation(string.Format(Resources.Report_NoCsvForm, Resources.InterCompanyReportTemplate_CollectionSumary));
            } else {
                // An empty name means no view has written a CSV yet, or the last writer's cast
                // failed. In that case the click does nothing.
                if (string.IsNullOrEmpty(_tmpFileName)) return;
                Zentalia.Report.Helpers.CsvHelper.ExportToCsv(_tmpFileName, btnDownLoadCsv, _reportName);
            }
        }
        private void btnDownLoadCsv_Click(object sender, EventArgs e) {
            DownloadCsv();
        }

        /// <summary>
        /// Each writer clears _tmpFileName and sets _reportName first. DownloadCsv reads both, so a
        /// failed cast never leaves an older file name to download.
        /// </summary>
        private string _tmpFileName;
        private string _reportName;
        public void WriteCsvOutGoingPaymentDetail(string reportName, Dictionary<string, object> reportHeader, object sdata) {
            _tmpFileName = "";
            _reportName = reportName;
            // TryCast yields null when the API rows are not the expected list type, and then no
            // file is written.
            var data = ReportHelper.Instance.TryCast<List<InterCompanyPaymentDetailReportModel>>(sdata);
            if (data == null) return;

            // The rows are sorted by branch, then currency, counterparty company, receipt number
            // and receipt date.
            data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.OtherCompany).ThenBy(x => x.ReceiptNo).ThenBy(x => x.ReceiptDate).ToList();
            // The group join with DefaultIfEmpty keeps every row even when its CurrencyId has no
            // match in ShareAPI.Instance.Currencies, and ccy_Code is taken from the matched
            // currency.
            var rows = from d in data
                       join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                       from dccy in currencydata.DefaultIfEmpty()
                       select new {
                           // Outgoing detail lists counter and branch before the amount and ends
                           // with OtherCompany and Note.
                           d.ConsumerCode,
                           d.CustomerName,
                           d.ReceiptNo,
                           ReceiptDate = d.ReceiptDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime]),
                           d.PaymentMethod,
                           d.CounterCode,
                           d.BranchCode,
                           d.Amount,
                           ccy_Code = dccy.Code,
                           d.OtherCompany,
                           d.Note,
                       };
            // The file name returned here is what DownloadCsv later hands to ExportToCsv.
            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, rows, reportName);
        }


        public void WriteCsvOutGoingByCounterSummary(string reportName, Dictionary<string, object> reportHeader, object sdata) {
            _tmpFileName = "";
            _reportName = reportName;
            var data = ReportHelper.Instance.TryCast<List<InterCompanyByCounterSummaryReportModel>>(sdata);
            if (data == null) return;

            // Summary rows are sorted by branch, then currency, counterparty company and counter
            // code.
            data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.OtherCompany).ThenBy(x => x.CounterCode).ToList();

            var rows = from d in data
                       join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                       from dccy in currencydata.DefaultIfEmpty()
                       select new {
                           // The summary row carries the receipt count and amount per counter,
                           // plus OtherCompany as the counterparty.
                           d.CounterCode,
                           d.BranchCode,
                           d.Receipt,
                           d.Amount,
                           Amount_Words = 0,
                           Amount_Words2 = 0,
                           ccy_Code = dccy.Code,
                           d.OtherCompany,
                       };
            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, rows, reportName);
        }

        public void WriteCsvIncomingPaymentDetail(string reportName, Dictionary<string, object> reportHeader, object sdata) {

            _tmpFileName = "";
            _reportName = reportName;
            var data = ReportHelper.Instance.TryCast<List<InterCompanyPaymentDetailReportModel>>(sdata);
            if (data == null) return;

            data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.OtherCompany).ThenBy(x => x.ReceiptNo).ThenBy(x => x.ReceiptDate).ToList();
            var rows = from d in data
                       join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                       from dccy in currencydata.DefaultIfEmpty()
                       select new {
                           // Incoming detail places Company after the amount and currency, and
                           // lists branch and counter after it, instead of OtherCompany.
                           d.ConsumerCode,
                           d.CustomerName,
                           d.ReceiptNo,
                           ReceiptDate = d.ReceiptDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime]),
                           d.PaymentMethod,
                           d.Amount,
                           ccy_Code = dccy.Code,
                           d.Company,
                           d.BranchCode,
                           d.CounterCode,
                           d.Note,
                       };
            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, rows, reportName);
        }

        public void WriteCsvIncomingByCounterSummary(string reportName, Dictionary<string, object> reportHeader, object sdata) {
            _tmpFileName = "";
            _reportName = reportName;
            var data = ReportHelper.Instance.TryCast<List<InterCompanyByCounterSummaryReportModel>>(sdata);
            if (data == null) return;

            data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.OtherCompany).ThenBy(x => x.CounterCode).ToList();

            var rows = from d in data
                       join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                       from dccy in currencydata.DefaultIfEmpty()
                       select new {
                           // Same shape as the outgoing summary, except the last column is Company
                           // rather than OtherCompany.
                           d.CounterCode,
                           d.BranchCode,
                           d.Receipt,
                           d.Amount,
                           Amount_Words = 0,
                           Amount_Words2 = 0,
                           ccy_Code = dccy.Code,
                           d.Company,
                       };

            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, rows, reportName);
        }

        /// <summary>
        /// Writes summary rows labelled by group type. Only group types 1 to 3 have a fixed Khmer
        /// label in the map.
        /// </summary>
        public void WriteCsvInterCompanyPaymentSumary(string reportName, Dictionary<string, object> reportHeader, object sdata) {
            _tmpFileName = "";
            _reportName = reportName;
            var data = ReportHelper.Instance.TryCast<List<InterCompanyPaymentSumaryReportModel>>(sdata);
            if (data == null) return;

            var dicExtType = new Dictionary<int, string>();
            dicExtType.Add(1, "(១) ប្រាក់ទទួលសរុបតាមបញ្ជរ");
            dicExtType.Add(2, "(២) ត្រូវទូទាត់ទៅខេត្តផ្សេង");
            dicExtType.Add(3, "(៣) ទទួលដោយខេត្តផ្សេង");

            // Rows are sorted by group type and then by code, so each group's lines stay together
            // in CSV order.
            data = data.OrderBy(x => x.GroupType).ThenBy(x => x.Code).ToList();
            // This is an inner join on the label map, so a row whose GroupType is not 1, 2 or 3 is
            // dropped. For example, a row with GroupType 4 never reaches the file.
            var rows = from d in data
                       join g in dicExtType on d.GroupType equals g.Key
                       select new {
                           EType = g.Value,
                           d.Description,
                           d.CountKHR,
                           d.AmountKHR,
                           d.CountUSD,
                           d.AmountUSD
                       };

            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, rows, reportName);
        }
        #endregion


        #region Func
        /// <summary>
        /// The counter search is built once when the event fires, so it holds the branch selection
        /// of that moment. A SelectedValue of null or 0 gives BranchIds null; otherwise it holds
        /// the ids of all selected branches. The search is always limited to the logged-in company.
        /// </summary>
        private void CboBranch_SelectedIndexChanged(object sender, EventArgs e) {
            var counterSearch = new CounterSearch {
                CompanyIds = new List<int> { ShareAPI.Instance.Company.Id },
                BranchIds = (int)(cboBranch.SelectedValue ?? 0) == 0 ? null : cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList()
            };

            cboCounter.SearchParamFn = () => counterSearch;

            cboCounter.TextAll = Resources.Counter;
        }

        /// <summary>
        /// The search is built inside the lambda, so it re-reads the incoming company selection
        /// each time cboIncomingBranch asks for data. A null or 0 value clears the company filter,
        /// while the logged-in company stays excluded.
        /// </summary>
        private void CboIncomingCompany_SelectedIndexChanged(object sender, EventArgs e) {
            cboIncomingBranch.SearchParamFn = () => new Domain.Models.BranchSearch {
                IgnoreUserGrantBranch = true,
                CompanyIds = (int)(cboIncomingCompany.SelectedValue ?? 0) == 0 ? null : cboIncomingCompany.SelectedItems?.Select(x => (int)x.Id).ToList(),
                IsCompanyLevel = false,
                IgnoreCompanyIds = new List<int>() { ShareAPI.Instance.Company.Id }
            };
            cboIncomingBranch.TextAll = Resources.Branch;
        }

        /// <summary>
        /// Counters are filtered by the incoming company and branch selections read when the search
        /// runs, with the same null or 0 rule as above, and never include the logged-in company's
        /// counters.
        /// </summary>
        private void CboIncomingBranch_SelectedIndexChanged(object sender, EventArgs e) {
            cboIncomingCounter.SearchParamFn = () => new Domain.Models.CounterSearch {
                IgnoreUserGrant = true,
                CompanyIds = (int)(cboIncomingCompany.SelectedValue ?? 0) == 0 ? null : cboIncomingCompany.SelectedItems?.Select(x => (int)x.Id).ToList(),
                BranchIds = (int)(cboIncomingBranch.SelectedValue ?? 0) == 0 ? null : cboIncomingBranch.SelectedItems?.Select(x => (int)x.Id).ToList(),
                IgnoreCompanyIds = new List<int>() { ShareAPI.Instance.Company.Id }
            };
            cboIncomingCounter.TextAll = Resources.Counter;
        }

        /// <summary>
        /// Builds the anonymous query object for the API, with every id wrapped as an object with
        /// an Id. The outgoing company and branch selections are read for every template before the
        /// template check.
        /// </summary>
        private object getParam(InterCompanyReportTemplate template) {
            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;
            var companyIds = cboCompany.SelectedItems.Select(x => (object)new { Id = x.Id }).ToList();
            var branchIds = cboBranch.SelectedItems.Select(x => (object)new { Id = x.Id }).ToList();

            if (template == InterCompanyReportTemplate.OutGoingDetail ||
                        template == InterCompanyReportTemplate.OutGoingByCounterSummary) {

                // Outgoing: the logged-in company is the only payer, the chosen companies are
                // payees, and the outgoing branch and counter selections filter the rows.
                return new {
                    FromDate = fromDate,
                    ToDate = toDate,
                    BranchIds = branchIds,
                    FromCompanyIds = new List<object> {
                        new { Id = ShareAPI.Instance.Company.Id }
                    },
                    ToCompanyIds = companyIds,
                    CounterIds = cboCounter.SelectedItems.Select(x => (object)new { Id = x.Id }).ToList()
                };
            } else if (template == InterCompanyReportTemplate.IncomingDetail ||
                        template == InterCompanyReportTemplate.IncomingByCounterSummary) {

                // Incoming: the chosen companies are payers and the logged-in company is the only
                // payee, filtered by the incoming branch and counter selections.
                return new {
                    FromDate = fromDate,
                    ToDate = toDate,
                    BranchIds = cboIncomingBranch.SelectedItems.Select(x => (object)new { Id = x.Id }).ToList(),
                    FromCompanyIds = cboIncomingCompany.SelectedItems.Select(x => (object)new { Id = x.Id }).ToList(),
                    ToCompanyIds = new List<object> {
                        new { Id = ShareAPI.Instance.Company.Id }
                    },
                    CounterIds = cboIncomingCounter.SelectedItems.Select(x => (object)new { Id = x.Id } ).ToList()
                };
            } else if (template == InterCompanyReportTemplate.CollectionSumary || template == InterCompanyReportTemplate.IncomingByCounterSummary) {

                // Collection summary sends branches, the logged-in company as payer and a single
                // transaction id of 0. It has no payee or counter ids. Any template not matched
                // above yields null.
                return new {
                    FromDate = fromDate,
                    ToDate = toDate,
                    BranchIds = branchIds,
                    FromCompanyIds = new List<object> {
                        new { Id = ShareAPI.Instance.Company.Id }
                    },
                    TransactionIds = new List<object> {
                        new { Id = 0 }
                    }
                };
            } else return null;
        }
        #endregion
    }
}
