/*
 * Builds and shows the new-installation activation report for a date period and six filter combos
 * kept in a separate advance-filter dialog. View validates the filters, serializes the search,
 * then inside btnView.RunAsync fetches the data, writes a gzipped CSV copy and loads the report
 * document that the viewer then shows. The combos are chained through their SearchParamFn lambdas:
 * transformer options depend on the branch, feeder options on the transformer, and billing-cycle
 * options on branch and feeder. Reload fills the period picker once, and DownloadCsv exports the
 * last CSV that WriteCsvData wrote.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Customer
{
    public partial class InstallationNewActivateReportPage : ExPage, IPageReport
    {
        /// <summary>
        /// Path of the CSV written by the latest report run; WriteCsvData resets it to empty first,
        /// so it stays empty when the data could not be cast, and DownloadCsv then does nothing.
        /// </summary>
        string _tmpFileName;
        Dictionary<string, Control> _advanceFilters;
        private Component.Interfaces.CustomAdvanceFilter dig;
        /// <summary>
        /// Set by inValid when the period is chosen but some advance-filter combo is not, so
        /// callers know to flag btnAdvanceSearch rather than the period picker.
        /// </summary>
        private bool _isAdvanceInvalid = false;

        public InstallationNewActivateReportPage()
        {
            // InitializeComponent must run first so the designer controls exist; the combos are
            // field initializers and already exist before this body.
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            initEvent();
        }
        public async void View()
        {
            Validator.HideValidation(btnAdvanceSearch);
            // When only the period is missing, inValid returns true without setting the advance
            // flag, so no hint goes on btnAdvanceSearch.
            if (inValid())
            {
                if (_isAdvanceInvalid)
                {
                    Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue);
                }
                return;
            }
            // Each id uses (int)(SelectedValue ?? 0), so an empty combo gives 0; a selected value
            // of 5 gives BranchId 5.
            var param = new InstallationNewActivateSearch
            {
                BranchId = (int)(cboBranch.SelectedValue ?? 0),
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                ConnectionTypeId = (int)(cboConnectionType.SelectedValue ?? 0),
                CustomerTypeId = (int)(cboCustomerType.SelectedValue ?? 0),
                FeederId = (int)(cboFeeder.SelectedValue ?? 0),
                TransformerId = (int)(cboTransformer.SelectedValue ?? 0),
                BillingCycleId = (int)(cboBillingCycle.SelectedValue ?? 0),
            };
            // The display texts are copied here so the header built inside RunAsync uses these
            // strings and does not read the combos there.
            var branch = cboBranch.Text;
            var billngCycle= cboBillingCycle.Text;
            var connetionType= cboConnectionType.Text;
            var customerType = cboCustomerType.Text;
            var transformer = cboTransformer.Text;
            var feeder = cboFeeder.Text;

            // The request carries the ids of all authorized branches of the selected company plus
            // CurrencyId 0, not BranchId.
            var pCurrentSearch = new
            {
                param.FromDate, param.ToDate, param.ConnectionTypeId, param.CustomerTypeId,
                param.TransformerId, param.FeederId, param.BillingCycleId, CurrencyId = 0,
                Branches = ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { x.Id })
            };

            var json = CustomerCoreReportAPI.Instance.Serializer.Serialize(pCurrentSearch);
            var report=await btnView.RunAsync(() =>
                {
                    var data = CustomerCoreReportAPI.Instance.InstallationNewActivate(json);

                    var header = new Dictionary<string, object>()
                    {
                        { "D1", param.FromDate },
                        { "D2", param.ToDate },
                        { "Branch", branch },
                        { "BillingCycle", billngCycle},
                        { "ConnectionType", connetionType },
                        { "CustomerType", customerType },
                        { "Transformer", transformer },
                        { "Feeder", feeder },
                    };
                    // The CSV copy is written from the same data and header as the report, so a
                    // later download matches what is shown.
                    WriteCsvData(reportHeader: header,sdata: data);
                    var doc = ReportHelper.Instance.Load("InstallationNewActivateReport", data, null, header);
                    doc.SummaryInfo.ReportTitle = Domain.Resources.InstallationNewActivateReport;
                    return doc;
                });
            viewer.View(report);
        }
        private bool inValid()
        {
            _isAdvanceInvalid = false;
            if (!Validator.IsSelected(dtpPeroid))
            {
                return true;
            }
            else if (!Validator.IsSelected(cboBranch) |
                !Validator.IsSelected(cboBillingCycle)|
                !Validator.IsSelected(cboTransformer)|
                !Validator.IsSelected(cboFeeder)|
                !Validator.IsSelected(cboConnectionType)|
                !Validator.IsSelected(cboCustomerType)
                )
            {
                _isAdvanceInvalid = true;
                return true;
            }
            return false;
        }
        void Bind()
        {

        }
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        void InitAdvanceFilter()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            // Transformer search follows the branch, feeder search follows the transformer, and
            // billing-cycle search follows both branch and feeder.
            cboTransformer.SearchParamFn = () => new Domain.Models.TransformerSearch { BranchId = (int)(cboBranch.SelectedValue ?? 0) };
            cboFeeder.SearchParamFn = () => new Domain.Models.FeederSearch { TransformerId = (int)(cboTransformer.SelectedValue ?? 0) };
            cboBillingCycle.SearchParamFn = () => new Domain.Models.BillingCycleSearch { BranchId = (int)(cboBranch.SelectedValue ?? 0), FeederId = (int)(cboFeeder.SelectedValue ?? 0) };

            _advanceFilters = new Dictionary<string, Control>()
            {
                { cboBranch.Name, cboBranch },
                { cboTransformer.Name, cboTransformer },
                { cboFeeder.Name, cboFeeder },
                { cboBillingCycle.Name, cboBillingCycle },
                { cboConnectionType.Name, cboConnectionType },
                { cboCustomerType.Name, cboCustomerType },

            };

            // The dialog receives the same filter map and inValid, so it checks the filters with
            // the same rules View uses.
            ControlExt.IniAdvanceFilter(_advanceFilters);
            dig = new Component.Interfaces.CustomAdvanceFilter(_advanceFilters, inValid);

            // refresh filter
            foreach (var item in _advanceFilters.Values)
            {
                if (item is ExSearchCombo combo)
                {
                    if (!item.IsHandleCreated)
                    {
                        // The handle is created first so the combo is fully built before its
                        // SelectedValue is set from its first selected item.
                        item.CreateControl();
                    }
                    if (combo.SelectedItems.Any())
                    {
                        combo.SelectedValue = combo.SelectedItems[0].Id;
                    }
                }
            }

            cboBranch.SelectedIndexChanged += (s, e) =>
            {
                // An index of -1 means nothing is selected; returning here keeps the unguarded
                // (int)SelectedValue casts below from running.
                if (cboBranch.SelectedIndex == -1)
                {
                    return;
                }
                // The lambdas are replaced rather than called, so dependent combos fetch their
                // options with the new branch id the next time they search.
                cboBillingCycle.SearchParamFn = () => new Domain.Models.BillingCycleSearch { BranchId = (int)cboBranch.SelectedValue , FeederId = (int)(cboFeeder.SelectedValue ?? 0) };
                cboTransformer.SearchParamFn = () => new Domain.Models.TransformerSearch { BranchId = (int)(cboBranch.SelectedValue ?? 0) };
                cboBillingCycle.TextAll = Domain.Resources.BillingCycle;
                cboTransformer.TextAll = Domain.Resources.Transformer;
            };
            cboTransformer.SelectedIndexChanged += (s, e) =>
            {
                if (cboTransformer.SelectedIndex == -1)
                {
                    return;
                }

                cboFeeder.SearchParamFn = () => new Domain.Models.FeederSearch { TransformerId = (int)cboTransformer.SelectedValue };
                cboFeeder.TextAll = Domain.Resources.Feeder;
            };
            cboFeeder.SelectedIndexChanged += (s, e) =>
            {
                if (cboFeeder.SelectedIndex == -1)
                {
                    return;
                }

                cboBillingCycle.SearchParamFn = () => new Domain.Models.BillingCycleSearch { BranchId = (int)(cboBranch.SelectedValue ?? 0), FeederId = (int)cboFeeder.SelectedValue };
                cboBillingCycle.TextAll = Domain.Resources.BillingCycle;
            };
        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        void initEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            Load += this.installationNewActivateReportPage_Load;
        }

        private void installationNewActivateReportPage_Load(object sender, EventArgs e)
        {
        }

        public void Find()
        {
            Validator.HideValidation(btnAdvanceSearch);
            // When the dialog returns OK, View validates again and runs the report; the hint below
            // appears whenever the last validation left the advance flag set.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                View();
            }
            if (_isAdvanceInvalid)
            {
                Validator.ShowValidation(btnAdvanceSearch, Resources.MsgPleaseSelectValue);
            }
        }
        bool _isLoaded = false;
        public void Reload()
        {
            // The guard adds the periods only once; a second call would add every item again.
            if (!_isLoaded)
            {
                _isLoaded = true;
                dtpPeroid.CustomDateRang = CustomDateRang.MonthToDate;
                var peroids = ExReportDatePicker.GetPeroids(DateTime.Now);
                // The custom month-to-date period is added after the standard periods, and then
                // ThisMonth is selected.
                var customPeroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, DateTime.Now);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(customPeroid);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
        }
        public void DownloadCsv()
        {
            if (string.IsNullOrEmpty(_tmpFileName)) return;
            Helpers.CsvHelper.ExportToCsv(sourceFile: _tmpFileName,task: btnDownLoadCsv);
        }
        public  void WriteCsvData(Dictionary<string, object> reportHeader, object sdata)
        {
            _tmpFileName = "";
            // TryCast yields null when the data is not a list of
            // InstallationNewActivateReportModel, and the method then leaves _tmpFileName empty.
            var dataSource = ReportHelper.Instance.TryCast<List<InstallationNewActivateReportModel>>(sdata);
            if (dataSource == null) return;
            // Rows are sorted by branch code and then by activation date, so each branch's rows
            // appear together in date order.
            dataSource = dataSource.OrderBy(x => x.BranchCode).ThenBy(x => x.ActivateDate).ToList();


            var csvData = dataSource.Select(d => new
            {
                d.BranchCode,
                d.InstallationCode,
                d.Consumer,
                d.InstallationTitle,
                d.CustomerTypeCode,
                RequestDate = d.RequestDate.ToShortDateString(),
                ActivateDate=d.ActivateDate.ToShortDateString(),
                LastPaidDate = d.LastPaidDateString,
                d.Bond,
                d.UnpaidBond
            });
            _tmpFileName = Helpers.CsvHelper.WriteCsvToGZip(reportHeader, csvData);
        }
    }
}
