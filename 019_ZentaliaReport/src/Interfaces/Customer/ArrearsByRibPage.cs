/*
 * Fetches arrears rows filtered by period, branch and customer type, renders them through the
 * ArrearByrRibReport template and keeps a gzipped CSV copy of the same rows for download. Reload
 * fills the period picker once from the report's last run date, and View reads the selected period
 * from it. View validates the filters, runs the query inside btnView.RunAsync and passes one
 * header dictionary to both WriteCsvData and the report loader. WriteCsvData and DownloadCsv share
 * _tmpFileName, so a download does nothing until a view has produced a CSV.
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
using Zentalia.Report.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Customer
{
    public partial class ArrearsByRibPage : ExPage , IPageReport
    {
        public ArrearsByRibPage()
        {
            InitializeComponent();
            Bind();
            initEvent();
        }

        /// <summary>
        /// The combo texts are copied into locals before RunAsync, so the delegate uses plain
        /// strings and does not read the controls. Only the finished document comes back here for
        /// the viewer.
        /// </summary>
        public async void View()
        {
            if (inValid())
                return;
        
            var param = new ArrearByrRibSearch
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                BranchId = cboBranch.SelectedValue.ToInt(),
                CustomerTypeId = cboCustomerType.SelectedValue.ToInt(),
            };

            var branch = cboBranch.Text;
            var customerType = cboCustomerType.Text;

            var report = await btnView.RunAsync(() =>
            {
                var data = CustomerReportAPI.Instance.ArrearReportByRib(param);

                // D1 and D2 carry the period bounds, and the other keys carry the chosen filter
                // texts. This same dictionary becomes both the CSV header and the report
                // parameters, so a key added here reaches both.
                var dics = new Dictionary<string, object>
            {
                { "D1", param.FromDate },
                { "D2", param.ToDate },
                { "Branch", branch },
                { "CustomerType", customerType }
            };

                WriteCsvData(dics, data);

                var doc = ReportHelper.Instance.Load("ArrearByrRibReport", data, null, dics);
                doc.SummaryInfo.ReportTitle = Resources.ArreasByRibReport;
                return doc;
            });

            viewer.View(report);
        }

        /// <summary>
        /// Each later check runs only while isvalid is still true. After the first IsSelected call
        /// that returns true, the remaining controls are not asked, and the method returns true.
        /// </summary>
        private bool inValid()
        {
            var isvalid = true;

            isvalid = isvalid && !dtpPeroid.IsSelected(TabAlignment.Right);
            isvalid = isvalid && !cboBranch.IsSelected(TabAlignment.Right);
            isvalid = isvalid && !cboCustomerType.IsSelected(TabAlignment.Right);

            return !isvalid;
        }

        /// <summary>
        /// Each combo queries ShareAPI with a fresh search object per lookup. Only the branch combo
        /// gets a starting value, the current branch.
        /// </summary>
        private void Bind()
        {
                cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.Branch>(p).ToDropDownItemModelList();
                cboBranch.SearchParamFn = () => new BranchSearch();
                cboBranch.TextAll = Resources.Branch;
                cboBranch.SetValue(ShareAPI.Instance.Branch);

                cboCustomerType.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.CustomerType>(p).ToDropDownItemModelList();
                cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
                cboCustomerType.TextAll = Resources.CustomerType;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void initEvent()
        {
            this.Load += CancelCashCollectionTotalPage_Load;
        }

        private void CancelCashCollectionTotalPage_Load(object sender, EventArgs e)
        {
           
        }

        public void Find()
        {
            
        }

        private bool _isLoaded = false;
        /// <summary>
        /// _isLoaded is set before the await, so a second call made while the date is loading does
        /// not append the periods again. Running the body twice would duplicate the picker items.
        /// </summary>
        public async void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;

                var maxDate = await viewer.RunAsync(() =>
                {
                    return CustomerReportAPI.Instance.GetReportLastRunDate(Domain.Enums.Report.CustomersReportByRIB);
                });

                // This is set before GetPeriod, which receives it to build the custom entry that
                // goes after the standard periods.
                dtpPeroid.CustomDateRang = CustomDateRang.None;
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);
                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }

        private string _tmpFileName;

        public void DownloadCsv()
        {
            if (string.IsNullOrEmpty(_tmpFileName))
                return;

            Helpers.CsvHelper.ExportToCsv(_tmpFileName, btnDownLoadCsv);
        }

        public void WriteCsvData(Dictionary<string, object> reportHeader, object sdata)
        {
            // Cleared first, so that when the data is not the expected list, a file from an
            // earlier run is not offered for download.
            _tmpFileName = "";
            var rptData = ReportHelper.Instance.TryCast<List<ArreasByRibReportModel>>(sdata);
            if (rptData == null)
                return;

            rptData = rptData.OrderBy(x => x.BranchCode).ToList();

            // This is a left join. A row whose CurrencyId matches no currency is kept with an
            // empty CurrencyCode, for example CurrencyId 3 with no currency 3 gives "". Two
            // currencies sharing an Id would emit the row twice.
            var csvData = from d in rptData
                          join ccy in ShareAPI.Instance.Currencies on d.CurrencyId equals ccy.Id into currencydata
                          from dccy in currencydata.DefaultIfEmpty()
                          select new
                          {
                              BranchCode = d.BranchCode,
                              CurrencyCode = dccy == null ? "" : dccy.Code,
                              Customer = d.Consumer,
                              InstallationCode = d.InstallationCode,
                              CustomerTypeCode = d.CustomerTypeCode,
                              ConnectionTypeCode = d.ConnectionTypeCode,
                              ThreeMonthTurnOver = d.ThreeMonthTurnOver,
                              SixMonthTurnOver = d.SixMonthTurnOver,
                              TwelveMonthTurnOver = d.TwelveMonthTurnOver,
                              RIB = d.Rib,
                              CustomerId = d.CustomerId,
                              InstallationId = d.InstallationId,
                              Bond = d.Bond
                          };

            _tmpFileName =
                Helpers.CsvHelper.WriteCsvToGZip(reportHeader, csvData, "");

        }
    }
}
