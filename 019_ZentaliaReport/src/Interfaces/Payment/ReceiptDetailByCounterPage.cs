/*
 * Produces a receipt detail report grouped by counter. The report template and period are
 * required; an advanced filter dialog adds branch, payment method, reference type and account item
 * choices. View gathers these selections into a request and fetches rows through
 * PaymentCoreReportAPI. It then writes a gzipped CSV copy, whose path is kept in _tmpFileName, and
 * loads and shows the report in the viewer. DownloadCsv exports that stored file, so it has
 * nothing to export until a View has written one. Reload fills the period picker once per page
 * instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.Enums;
using Zentalia.Report.Helpers;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Report.Logics;
namespace Zentalia.Report.Interfaces.Payment
{
    public partial class ReceiptDetailByCounterPage : ExPage, IPageReport
    {
        #region [Constructor]
        /// <summary>
        /// The order matters: InitializeComponent creates the template combo that Bind fills, and
        /// InitAdvanceFilter creates the dialog that Find needs.
        /// </summary>
        public ReceiptDetailByCounterPage() : base()
        {
            InitializeComponent();
            Bind();
            InitAdvanceFilter();
        }
        #endregion
        #region [Method]
        /// <summary>
        /// The report runs only when the dialog closes with OK; cancelling keeps the current
        /// selections and report.
        /// </summary>
        public void Find()
        {
            Validator.HideValidation(btnAdvanceSearch);//Hide validation
            if (dig.ShowDialog() == DialogResult.OK)
            {
                View();
            }
            if (_isAdvanceInvalid) Validator.ShowValidation(btnAdvanceSearch, Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
        }
        public async void View()
        {
            if (inValid()) return;
            // If nothing is selected in the template combo, the default ReceiptDetail template is
            // used.
            ReceiptDetailByCounterTemplate template = (ReceiptDetailByCounterTemplate?)cboReportTemplate.SelectedValue ?? ReceiptDetailByCounterTemplate.ReceiptDetail;
            // When any selected branch has Id 0, it stands for all branches, so the request gets
            // every authorized branch of the selected company instead of the picked items.
            object branchIds = cboBranch.SelectedItems.Any(x => x.Id.Equals(0)) ? ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id }) : cboBranch.SelectedItems.Select(x => new { x.Id });
            // Action is 0 for the ReceiptDetail template and 1 for every other template, such as
            // CancelReceiptDetail.
            dynamic param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                Branches = branchIds,
                PaymentMethods = cboPaymentMethod.SelectedItems.Select(x => new { x.Id }),
                RefTypes = cboRefType.SelectedItems.Select(x => new { x.Id }),
                AccountItems = cboAccountItem.SelectedItems.Select(x => new { x.Id }),
                CounterId = 0,
                Action = template == ReceiptDetailByCounterTemplate.ReceiptDetail ? 0 : 1
            };
            // The combo texts are read here, on the calling thread, before the work moves into
            // RunAsync.
            string counter = cboCounter.Text;
            string paymentMethod = cboPaymentMethod.Text;
            string branch = cboBranch.Text;
            string refType = cboRefType.Text;
            Dictionary<string, dynamic> reportHeader = new Dictionary<string, dynamic>()
            {
                { "D1", param.FromDate },
                { "D2", param.ToDate },
                { "Branch", branch },
                { "Counter", counter },
                { "PaymentMethod", paymentMethod },
                { "RefType", refType },
                { "ReceiptTypeId", CounterRefType.Receipt },
                { "MiscTypeId", CounterRefType.Misc },
                { "AccountItem", cboAccountItem.Text },
            };
            string reportTitle = Zentalia.Domain.Resources.ReceiptDetailByCounter;
            string reportName = "ReceiptDetailByCounterReport";
            // The cancel template changes both the title and the report definition that is loaded.
            if (template == ReceiptDetailByCounterTemplate.CancelReceiptDetail)
            {
                reportTitle = Zentalia.Domain.Resources.ReceiptDetailByCounterTemplate_CancelReceiptDetail;
                reportName = "ReceiptCancelDetailByCounterReport";
            }
            var report = await btnView.RunAsync(() =>
            {
                var data = CustomerCoreReportAPI.Instance.Serializer.Serialize(param);
                dynamic sdata = PaymentCoreReportAPI.Instance.ReceiptDetailByCounterDynamicReport(data);

                // When no rows come back, one row with CounterRefType Invoice is added, so the
                // report still has a row to show.
                if (sdata.Count == 0)
                {
                    sdata.Add(new ReceiptDetailByCounterReportModel { CounterRefType = (int)Domain.Enums.CounterRefType.Invoice });
                }
                // The CSV file is written from the same rows before the report loads, so a later
                // download matches the report on screen.
                WriteCsvData(reportTitle, reportHeader, sdata, template);
                var rpt = ReportHelper.Instance.Load(
                        reportName,
                        new List<IEnumerable>()
                        {
                            sdata,
                        ShareAPI.Instance.GetSameFormatCurrencies()
                        },
                         null,
                        reportHeader
                     );
                rpt.SummaryInfo.ReportTitle = reportTitle;
                return rpt;
            });
            // Sub-report drilling is switched on only once a report has been produced.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }
        /// <summary>
        /// Returns true when either required control has no selection. The non-short-circuit | runs
        /// both IsSelected calls, so both controls can show their validation at once.
        /// </summary>
        private bool inValid()
        {
            if (
                   !cboReportTemplate.IsSelected(TabAlignment.Right)
                   | !dtpPeroid.IsSelected(TabAlignment.Right)

               ) return true;
            return false;
        }

        /// <summary>
        /// Fills the template combo from the enum values and selects ReceiptDetail as the default.
        /// </summary>
        private void Bind()
        {
            cboReportTemplate.SetDataSource<ReceiptDetailByCounterTemplate>();
            cboReportTemplate.SelectedValue = ReceiptDetailByCounterTemplate.ReceiptDetail;
            cboReportTemplate.DropDownWidth = 250;
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void ReceiptDetailByCounterPage_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The _isLoaded flag makes this run only once, so the period items are not added a second
        /// time.
        /// </summary>
        public async void Reload()
        {
            if (_isLoaded) return;
            _isLoaded = true;
            // This must be set before GetPeriod, which reads CustomDateRang to build the custom
            // period that is added after the standard ones.
            dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
            DateTime maxDate = DateTime.Now;
            var peroids = ExReportDatePicker.GetPeroids(DateTime.Now);
            var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate);
            dtpPeroid.SetMaxDate(maxDate);
            dtpPeroid.Items.AddRange(peroids.ToArray());
            dtpPeroid.Items.Add(customPeroid);
            dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
        }

        string _tmpFileName = null;
        string _reportName = null;
        /// <summary>
        /// Does nothing until WriteCsvData has stored a file name. It also does nothing when the
        /// last write stopped before writing, because that write left the name empty.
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
        /// Clears the stored file name first, so a failed cast leaves nothing from an earlier run
        /// to download.
        /// </summary>
        public void WriteCsvData(string reportName, Dictionary<string, dynamic> reportHeader, dynamic sdata, ReceiptDetailByCounterTemplate template)
        {
            _tmpFileName = "";
            _reportName = reportName;
            var ignoreParameter = new List<string>() { "AllBranch", "Counter", "ReceiptTypeId", "MiscTypeId" };
            // Drops the listed keys from the header. With the header built in View, the CSV keeps
            // D1, D2, Branch, PaymentMethod, RefType and AccountItem.
            reportHeader = reportHeader.Where(x => !ignoreParameter.Contains(x.Key)).ToDictionary(k => k.Key, v => v.Value);
            // Only rows that can be cast to a list of ReceiptDetailByCounterReportModel are
            // written; anything else ends the write with no file.
            var data = ReportHelper.Instance.TryCast<List<ReceiptDetailByCounterReportModel>>((object)sdata);
            if (data == null) return;
            data = data.OrderBy(x => x.BranchCode).ThenBy(x => x.CounterCode).ThenBy(x => x.CurrencyId).ThenBy(x => x.EntryDate).ToList();
            // A left join with the currencies gives an empty Cur when a row's CurrencyId matches
            // no currency. The columns depend on the template.
            dynamic csvData =
                    template == ReceiptDetailByCounterTemplate.ReceiptDetail
                    ? (from d in data
                      join c in ShareAPI.Instance.Currencies on d.CurrencyId equals c.Id into jc
                      from cc in jc.DefaultIfEmpty()
                      orderby d.BranchCode, d.CounterCode, d.CurrencyId, d.EntryDate
                      select new
                      {
                          BranchCode = d.BranchCode,
                          CounterCode = d.CounterCode,
                          Cur = (cc == null ? "" : cc.Code),
                          RefNo = d.RefNo,
                          EntryDate = d.EntryDate.ToShortDateString(),
                          ConsumerCode = d.ConsumerCode,
                          Idtiy = d.Consumer,
                          PaymentMethod = d.PaymentMethod,
                          Type = d.Type,
                          Amount = d.Amount
                      })
                    : from d in data
                      join c in ShareAPI.Instance.Currencies on d.CurrencyId equals c.Id into jc
                      from cc in jc.DefaultIfEmpty()
                      orderby d.BranchCode, d.CounterCode, d.CurrencyId, d.EntryDate
                      select new
                      {
                          // This layout for the other templates adds ReceiveBy and Note between
                          // Type and Amount.
                          BranchCode = d.BranchCode,
                          CounterCode = d.CounterCode,
                          Cur = (cc == null ? "" : cc.Code),
                          RefNo = d.RefNo,
                          EntryDate = d.EntryDate.ToShortDateString(),
                          ConsumerCode = d.ConsumerCode,
                          Idtiy = d.Consumer,
                          PaymentMethod = d.PaymentMethod,
                          Type = d.Type,
                          ReceiveBy = d.ReceiptBy,
                          Note = d.Note,
                          Amount = d.Amount,
                      };

            _tmpFileName = Zentalia.Report.Helpers.CsvHelper.WriteCsvToGZip(reportHeader, csvData, reportName);
        }

        private void cboReportTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets the branch filter to the current branch, then registers the filters by control name
        /// for the dialog. The dialog gets inValid so it can check the same required selections.
        /// </summary>
        void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>
            {
                { cboBranch.Name, cboBranch },
                { cboPaymentMethod.Name, cboPaymentMethod},
                { cboRefType.Name, cboRefType},
                { cboAccountItem.Name, cboAccountItem}
            };

            _advanceFilters.IniAdvanceFilter();
            dig = new CustomAdvanceFilter(_advanceFilters, inValid, true);
        }
        private CustomAdvanceFilter dig;
        private Dictionary<string, Control> _advanceFilters;
        #endregion

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }
    }
}
