/*
 * Builds a Windows Forms page that lets a cashier pick one of several counter-session and
 * cash-collection reports, filter it by period, branch, counter and, for the bond-charge report,
 * by transformer, customer type and installation type, then shows the result in an embedded
 * Crystal Reports viewer. The constructor binds the combo boxes and then wires the event handlers.
 * View validates the filters and dispatches on the selected CounterSessionReport value to one
 * View… method. Each method builds an anonymous parameter object from the filters, serializes it
 * to JSON, asks PaymentCoreReportAPI for the data inside btnView.RunAsync, loads the named report
 * template and hands the document to viewer. The branch and counter id lists come from shared
 * helpers that expand the "all" entry (Id 0) into the ids the user may see.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Payment.Logics;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces.Payment
{
    public class PaymentReportPage : ExPage, IPageReport
    {
        /// <summary>
        /// The advanced-filter combos are created in code rather than in the designer, and Name is
        /// set with nameof so the keys built in initAdvanceFilter match these properties.
        /// </summary>
        ExSearchListCombo cboTransformer { get; set; } = new ExSearchListCombo() { Name = nameof(cboTransformer) };
        ExSearchListCombo cboCustomerType { get; set; } = new ExSearchListCombo() { Name = nameof(cboCustomerType) };
        ExSearchListCombo cboInstallationType { get; set; } = new ExSearchListCombo() { Name = nameof(cboInstallationType) };

        public PaymentReportPage()
        {
            // Bind runs before Init, so the SelectedValue and SetValue calls in Bind happen before
            // the SelectedIndexChanged handlers are attached. The first report's visibility layout
            // therefore comes from the designer defaults (template hidden, counter shown, advanced
            // search hidden), which match what cboReport_SelectedIndexChanged would set for the
            // summary report.
            InitializeComponent();
            Bind();
            Init();
        }
        public void View()
        {
            // Stops before any report method runs when a required visible filter is unselected.
            // Some report methods repeat this check because they can also be reached from other
            // paths, such as the advanced-filter dialog.
            if (inValid()) { return; }

            var selectedReport = (CounterSessionReport)cboReport.SelectedValue;

            if (selectedReport == CounterSessionReport.CounterSessionSumaryReport)
            {
                ViewCounterSessionSummaryReport();

            }
            else if (selectedReport == CounterSessionReport.CounterSessionDetailReport)
            {
                ViewCounterSessionDetailReport();

            }
            else if (selectedReport == CounterSessionReport.ReceiptTotalByCashierReport)
            {
                ViewCashCashCollectionTotalByCounterReport();
            }
            else if (selectedReport == CounterSessionReport.ReceiptTotalCancelByCashierReport)
            {
                ViewCancelCashCashCollectionTotalByCounterReport();
            }
            else if (selectedReport == CounterSessionReport.CounterSessionCashNoteReport)
            {
                ViewTotalCounterSessionCashNoteByBranch();
            }
            else if (selectedReport == CounterSessionReport.CounterSessionCashNoteSumaryReport)
            {
                ViewTotalCounterSessionCashNoteSumaryReport();
            }
            else if (selectedReport == CounterSessionReport.BondChargeAndConnectionFeeReport)
            {
                ViewBondChargeAndConeectionFeeReport();
            }
        }
        /// <summary>
        /// The dictionary maps each advanced-filter control's Name to the control. The dialog
        /// receives invalidAdvanceSearch as its validation callback, so it can check the three
        /// selections before the dialog is accepted.
        /// </summary>
        void initAdvanceFilter()
        {
            _advanceFilters = new Dictionary<string, Control>()
            {
             { cboTransformer.Name,cboTransformer},
             { cboCustomerType.Name,cboCustomerType},
             {cboInstallationType.Name,cboInstallationType },
            };

            ControlExt.IniAdvanceFilter(_advanceFilters);

            dig = new CustomAdvanceFilter(_advanceFilters, () => { return invalidAdvanceSearch(); });
        }

        /// <summary>
        /// The await on getAuthorizedCounterIds must finish before the parameter object exists,
        /// because that helper may itself run a counter search through btnView.RunAsync.
        /// TransformerIds is always a single entry with Id 0 for this report.
        /// </summary>
        async void ViewCounterSessionSummaryReport()
        {
            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = getAuthorizedBranchIds(),
                CounterIds = await getAuthorizedCounterIds(),
                TransformerIds = new List<object> { new { Id = 0 } }
            };

            var branch = string.Empty;

            // The branch caption is read here, outside the RunAsync lambda, so the report header
            // shows the text that was selected when the report was requested.
            branch = cboBranch.Text;

            var doc = await btnView.RunAsync(() => {
                var json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);

                var data = PaymentCoreReportAPI.Instance.CounterSessionSummaryDynamicReport(json);
                // The headers are ordered by session date and then by counter. SessionDate is the
                // end of the selected period with its time part removed, so a range ending at
                // 18:30 prints as that day's date.
                var doc = ReportHelper.Instance.Load("CounterSessionSummaryReport", new List<System.Collections.IEnumerable> {
                ShareAPI.Instance.GetSameFormatCurrencies(),data.Headers.OrderBy(x=>x.SessionDate).ThenBy(x=>x.Counter),data.Lines},
                null, new Dictionary<string, object>() { { "Branch", branch }, { "SessionDate", param.ToDate.Date } });

                doc.SummaryInfo.ReportTitle = Resources.CounterSessionSummaryReport;

                return doc;
            });

            viewer.View(doc);
        }
        /// <summary>
        /// When data is passed in, the API call is skipped and the given model is rendered. View
        /// calls this method with no argument, so data is fetched each time the button is used. A
        /// fetched result is kept in _counterSessionDetailData.
        /// </summary>
        async void ViewCounterSessionDetailReport(CounterSeesionDetailReportModel data=null)
        {
            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = getAuthorizedBranchIds(),
                CounterIds = await getAuthorizedCounterIds(),
                TransformerIds = new List<object> { new { Id = 0 } }
            };
            var reportName = "CounterSessionDetailReport";
            var title = Resources.CounterSessionDetailReport;
            var branch = string.Empty;

            branch = cboBranch.Text;
            var reportTemplate = (CashierReportTemplate)cboReportTemplate.SelectedValue;

            // The ByPaymentMethod template changes both the template name and the title. For
            // example, the title becomes the detail-report title followed by " (", the GroupBy and
            // PaymentMethod resource texts, and ")".
            if (reportTemplate == CashierReportTemplate.ByPaymentMethod)
            {
                title = Resources.CounterSessionDetailReport + " (" + Resources.GroupBy + Resources.PaymentMethod + ")";

                reportName = "CounterSessionDetailReportByPaymentMethod";

            }
            var doc = await btnView.RunAsync(() => {
                if (data == null)
                {
                    var json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    data = PaymentCoreReportAPI.Instance.CounterSessionDetailDynamicReport(json);
                    _counterSessionDetailData = data;
                }
                // The lines are ordered by entry date and the headers by counter before they are
                // passed, so the report prints in that order whatever order the API returns.
                var details = data.Lines.OrderBy(x=>x.EntryDate).ToList();
                var orderCounter = data.Headers.OrderBy(x => x.Counter);
                var doc = ReportHelper.Instance.Load(reportName, new List<System.Collections.IEnumerable> {
               
                ShareAPI.Instance.GetSameFormatCurrencies(),
                orderCounter,
                details}, null, new Dictionary<string, object>() { { "SessionDate", param.ToDate.Date } });

                doc.SummaryInfo.ReportTitle = title;

                return doc;

            });

            viewer.View(doc);
        }

        async void ViewCashCashCollectionTotalByCounterReport()
        {
            // This parameter object has no CounterIds. Type 0 selects the normal collection
            // totals, and the cancel report sends Type 1 to the same shape of request.
            if (inValid()) { return; }

            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = getAuthorizedBranchIds(),
                Type = 0,
            };
            var reportTitle = Resources.CashCollectionTotalByCounterReport;
            var template = (CashierReportTemplate)cboReportTemplate.SelectedValue;
            var branch = cboBranch.Text;
            // A null or zero branch value counts as "all branches". For example, SelectedValue
            // null gives (int)0 == 0, which is true, while a branch id of 7 gives false.
            var isAllBranch = (int)(cboBranch.SelectedValue ?? 0) == 0;

            var doc = await btnView.RunAsync(() =>
            {
                string json = string.Empty;

                // The General template uses the per-counter totals endpoint. Any other template
                // value uses the by-payment-method endpoint and template. Both results are ordered
                // by CounterCode.
                if (template == CashierReportTemplate.General)
                {
                    json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var data = PaymentCoreReportAPI.Instance.CashCollectionTotalByCounterDynamicReport(json).OrderBy(x => x.CounterCode);

                    var doc = ReportHelper.Instance.Load("CashCollectionTotalByCounterReport", new List<System.Collections.IEnumerable>
                {
                        data,
                        ShareAPI.Instance.GetSameFormatCurrencies()
                        }, null, new Dictionary<string, object>() { { "D1", param.FromDate }, { "D2", param.ToDate }, { "Branch", branch }, { "AllBranch", isAllBranch } });
                    doc.SummaryInfo.ReportTitle = reportTitle;

                    return doc;

                }
                else
                {
                    json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);

                    var data = PaymentCoreReportAPI.Instance.CashCollectionTotalCounterByPaymentMethodReport(json).OrderBy(x => x.CounterCode);

                    var doc = ReportHelper.Instance.Load("CashCollectionTotalCounterByPaymentMethodReport", new List<System.Collections.IEnumerable>
                {
                        data,
                        ShareAPI.Instance.GetSameFormatCurrencies()
                },
                    null, new Dictionary<string, object>() { { "D1", param.FromDate }, { "D2", param.ToDate }, { "Branch", branch }, { "AllBranch", isAllBranch } });

                    // There is no space before "(" here, unlike the detail report title. For
                    // example, the title becomes the base title followed directly by "(", GroupBy
                    // and PaymentMethod.
                    doc.SummaryInfo.ReportTitle = reportTitle+"(" +Resources.GroupBy+Resources.PaymentMethod+")";

                    return doc;
                }
            });

            viewer.View(doc);
        }
        /// <summary>
        /// This mirrors ViewCashCashCollectionTotalByCounterReport, but it calls the cancel
        /// endpoints and templates and sends Type 1 in place of 0.
        /// </summary>
        async void ViewCancelCashCashCollectionTotalByCounterReport()
        {
            if (inValid()) { return; }


            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;

            var param = new
            {
                FromDate = fromDate,
                ToDate = toDate,
                BranchIds = getAuthorizedBranchIds(),
                Type = 1,
            };
            var reportTitle = Resources.CancelCashCollectionTotalByCounterReport;
            var template = (CashierReportTemplate)cboReportTemplate.SelectedValue;
            var branch = cboBranch.Text;
            var isAllBranch = (int)(cboBranch.SelectedValue ?? 0) == 0;

            var doc = await btnView.RunAsync(() =>
            {
                string json = string.Empty;

                // The template choice works the same way as in the non-cancel report: General
                // gives one row per counter, and any other value gives the grouping by payment
                // method.
                if (template == CashierReportTemplate.General)
                {
                    json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);
                    var data = PaymentCoreReportAPI.Instance.CancelCashCollectionTotalByCounterDynamicReport(json).OrderBy(x => x.CounterCode);

                    var doc = ReportHelper.Instance.Load("CancelCashCollectionTotalByCounterReport", new List<System.Collections.IEnumerable>
                {
                        data,
                        ShareAPI.Instance.GetSameFormatCurrencies()
                        }, null, new Dictionary<string, object>() { { "D1", param.FromDate }, { "D2", param.ToDate }, { "Branch", branch }, { "AllBranch", isAllBranch } });


                    doc.SummaryInfo.ReportTitle = reportTitle;

                    return doc;

                }
                else
                {
                    json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);

                    var data = PaymentCoreReportAPI.Instance.CancelCashCollectionTotalCounterByPaymentMethodReport(json).OrderBy(x => x.CounterCode);

                    var doc = ReportHelper.Instance.Load("CancelCashCollectionTotalCounterByPaymentMethodReport", new List<System.Collections.IEnumerable>
                {
                        data,
                        ShareAPI.Instance.GetSameFormatCurrencies()
                },
                    null, new Dictionary<string, object>() { { "D1", param.FromDate }, { "D2", param.ToDate }, { "Branch", branch }, { "AllBranch", isAllBranch } });


                    doc.SummaryInfo.ReportTitle = reportTitle + "(" + Resources.GroupBy + Resources.PaymentMethod + ")";

                    return doc;
                }
            });

            viewer.View(doc);
        }

        /// <summary>
        /// The cash-note report sends counters and a single Id 0 transformer like the summary
        /// report. It passes no parameter dictionary to the template, and its title comes from the
        /// Properties resources.
        /// </summary>
        async void ViewTotalCounterSessionCashNoteByBranch()
        {
            var param = new
            {
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                BranchIds = getAuthorizedBranchIds(),
                CounterIds = await getAuthorizedCounterIds(),
                TransformerIds = new List<object>() { new { Id = 0 } }
            };
            var branch = cboBranch.Text;

            var doc = await btnView.RunAsync(() =>
            {
                var json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);

                var data = PaymentCoreReportAPI.Instance.CounterSessionCashNoteDynamicReport(json);

                var doc = ReportHelper.Instance.Load("CounterSessionCashNoteReport", new List<System.Collections.IEnumerable>
                {
                        ShareAPI.Instance.GetSameFormatCurrencies(),
                        data.CounterSessionCashNoteReportHeaderModel.OrderBy(x=>x.Counter),
                        data.CounterSessionCashNoteReportLineModel
                }, null,null);

                doc.SummaryInfo.ReportTitle = Zentalia.Payment.Properties.Resources.CounterSessionCashNoteByCounter;

                return doc;

            });

            viewer.View(doc);

        }
        /// <summary>
        /// Unlike the other reports, this one also passes the company's branch list and a province
        /// caption, so the template can print where the company is located.
        /// </summary>
        async void ViewTotalCounterSessionCashNoteSumaryReport()
        {
            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;


            var param = new
            {
                FromDate = fromDate,
                ToDate = toDate,
                BranchIds = getAuthorizedBranchIds(),
                CounterIds = await getAuthorizedCounterIds(),
                TransformerIds = new List<object>() { new { Id = 0 } }
            };
            var branch = cboBranch.Text;

            var doc = await btnView.RunAsync(() =>
            {

                var json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);

                var data = PaymentCoreReportAPI.Instance.TotalCounterSessionCashNoteSumaryDynamicReport(json);

                // The company address is loaded on demand and stored back on the shared company
                // object, so later calls in the session skip the AddressAPI lookup.
                if (ShareAPI.Instance.Company.Address == null)
                {
                    ShareAPI.Instance.Company.Address = AddressAPI.Instance.Find(ShareAPI.Instance.Company.AddressId);
                }

                var branches = ShareAPI.Instance.Search<Branch>(new BranchSearch() { CompanyId = ShareAPI.Instance.Company.Id });
                // The province is picked from the ancestors of the company's location code. If the
                // address or the province is missing, the null-conditional chain yields an empty
                // caption, because interpolating nulls gives "".
                var locations = LocationAPI.Instance.GetAncestor(ShareAPI.Instance.Company.Address?.LocationCode);
                var province = locations?.FirstOrDefault(x => x.LocationLevel == LocationLevel.Province);
                var CompanyAddress = $"{province?.Title}{province?.Name}";

                var currencies = ShareAPI.Instance.GetSameFormatCurrencies();

                var dataSouces = new Dictionary<string, object>()
                {
                    { "Branch", branch },
                    { "D1", fromDate},
                    { "D2", toDate },
                    {"CompanyProvince",CompanyAddress}
                };
                // The summary rows are ordered by CounterCode and materialized with ToList before
                // the template is loaded.
                var doc = ReportHelper.Instance.Load("TotalCounterSessionCashNoteSumaryReport", new List<System.Collections.IEnumerable>
                {
                        data.OrderBy(x=>x.CounterCode).ToList(), ShareAPI.Instance.GetSameFormatCurrencies(),branches
                }, null, dataSouces);

                doc.SummaryInfo.ReportTitle = ResourceHelper.Translate(TotalCounterSessionCashNoteReportTemplate.SumaryByCounterSession);

                return doc;

            });
            viewer.View(doc);
        }

        /// <summary>
        /// Closing the viewer first clears any earlier report, so a failed or cancelled run does
        /// not leave stale output on screen. The method is also reached from the advanced-filter
        /// dialog, so it repeats the validation itself.
        /// </summary>
        async void ViewBondChargeAndConeectionFeeReport()
        {
            viewer.Close();
            if (inValid()) { return; }


            var fromDate = dtpPeroid.SelectedPeroid.FromDate;
            var toDate = dtpPeroid.SelectedPeroid.ToDate;

            var param = new
            {

                FromDate = fromDate,
                ToDate = toDate,
                BranchIds = getAuthorizedBranchIds(),
                CounterIds = await getAuthorizedCounterIds(),
                TransformerIds = cboTransformer.SelectedItems.Select(x=>new {Id = x.Id}),
                InstallationTypeIds = cboInstallationType.SelectedItems.Select(x=>new {Id = x.Id}),
                CustomerTypeIds = cboCustomerType.SelectedItems.Select(x=>new {Id = x.Id}),
                CustomerCategoryIds = cboCustomerType.SelectedItems.Select(x=>new {Id = x.Id})
            };

            var json = PaymentCoreReportAPI.Instance.Serializer.Serialize(param);

            // The header values become report fields. Each caption falls back to an empty string
            // when a combo's Text is null, so the template never receives a null for these keys.
            var header = new Dictionary<string, object>()
            {
                {"D1",fromDate },
                {"D2",toDate },
                {"Branch",(cboBranch.Text ?? string.Empty) },
                {"CustomerType",(cboCustomerType.Text ?? string.Empty) },
                {"InstallationType",( cboInstallationType.Text ?? string.Empty) },
                {"Counter",( cboCounter.Text ?? string.Empty) },
                {"Transformer",( cboTransformer.Text ?? string.Empty) }
            };

            var doc = await btnView.RunAsync(() =>
            {
                return PaymentCoreReportAPI.Instance.BondChargeAndConnectionFeeDynamicReportDocument(json, header);
            });

            // The viewer is updated only when the API returns a document. A null result leaves the
            // viewer closed from the first step.
            if (doc != null)
            {
                viewer.View(doc);
            }

        }
        /// <summary>
        /// An entry with Id 0 stands for "all branches". When it is selected, the ids of every
        /// branch authorized for the selected company are returned. For example, a selection of {0}
        /// with authorized branches 3 and 5 gives [{Id=3},{Id=5}]. Otherwise the ids of the
        /// selected branches are passed through unchanged.
        /// </summary>
        List<object> getAuthorizedBranchIds()
        {
            if (cboBranch.SelectedItems.Any(x => (int)x.Id == 0))
            {
                //Get & return Authorized branch ids
                return ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(x => new { Id = x.Id }).ToList<object>();
            }
            else
            {
                //Return Selected branch ids
                return cboBranch.SelectedItems.Select(x => new { Id = x.Id }).ToList<object>();
            }
        }
        /// <summary>
        /// When the "all counters" entry (Id 0) is selected, the method searches counters with the
        /// current branch and user scope and keeps only those whose BranchId is in the authorized
        /// branch list. Otherwise it returns the selected counters. Either way the result is a list
        /// of {Id} objects, ready to serialize.
        /// </summary>
        async Task<List<object>> getAuthorizedCounterIds()
        {
            if (cboCounter.SelectedItems.Any(x => (int)x.Id == 0))
            {
                // The ids come back from getAuthorizedBranchIds as anonymous objects, so dynamic
                // is used to read Id, and the cast to int requires the ids to be ints.
                var branchIds = getAuthorizedBranchIds().Select(x => (int)((dynamic)x).Id).ToList();

                //Get & return Authorized counter ids
                var search = getCounterSearch();
                return (await btnView.RunAsync(() =>
                {
                    return CounterAPI.Instance.Search(search).Where(x => branchIds.Contains(x.BranchId)).Select(x => x.Id).ToList();
                }))
                              .Select(x => new { Id = x }).ToList<object>();
            }
            else
            {
                //Return Selected counter ids
                return cboCounter.SelectedItems.Select(x => new { Id = x.Id }).ToList<object>();
            }
        }

        /// <summary>
        /// A null branch becomes 0. UserId 0 lifts the per-user limit when the user holds the
        /// view-all-counters right; otherwise the search is limited to the current user's counters.
        /// </summary>
        Domain.Models.CounterSearch getCounterSearch()
        {
            var branchId = (int)(cboBranch.SelectedValue ?? 0);
            var search = new Domain.Models.CounterSearch()
            {
                BranchId = branchId,
                UserId = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH_VIEW_ALL_USER_COUNTER) ? 0 : ShareAPI.Instance.User.Id
            };
            return search;
        }
        bool inValid()
        {
            var isFail = false;

            // The non-short-circuit | evaluates every operand, so IsSelected runs on each required
            // control rather than stopping at the first one that fails. The template, branch and
            // counter checks apply only while those controls are visible, which
            // cboReport_SelectedIndexChanged controls.
            if (!cboReport.IsSelected(TabAlignment.Right) |
                (cboReportTemplate.Visible && !cboReportTemplate.IsSelected(TabAlignment.Right)) |
                !dtpPeroid.IsSelected(TabAlignment.Right) |
                (cboBranch.Visible && !cboBranch.IsSelected(TabAlignment.Right)) |
                (cboCounter.Visible && !cboCounter.IsSelected(TabAlignment.Right))
                )
            {
                isFail = true;
                return isFail;
            }
            // For the bond-charge report a counter is also required. invalidAdvanceSearch runs for
            // its effect on the advanced-search button's validation display, and its return value
            // does not change isFail here.
            if ((CounterSessionReport)cboReport.SelectedValue == CounterSessionReport.BondChargeAndConnectionFeeReport)
            {
                if (!cboCounter.IsSelected(TabAlignment.Right)) { isFail = true; }
                invalidAdvanceSearch();
            }
            return isFail;
        }

        bool invalidAdvanceSearch()
        {
            // Any earlier message is hidden first, so the message shows only while one of the
            // three advanced selections is still missing.
            btnAdvanceSearch.HideValidation();
            if (!cboTransformer.IsSelected(TabAlignment.Right) |
                !cboCustomerType.IsSelected(TabAlignment.Right) |
                !cboInstallationType.IsSelected(TabAlignment.Right))
            {
                btnAdvanceSearch.ShowValidation(Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }
            return false;

        }
        void Bind()
        {
            // When the branch setting does not require a cash count on closing a counter session,
            // the two cash-note reports are left out of the report list, so they can't be
            // selected.
            if (ShareAPI.Instance.Branch.BranchSetting.RequireCashCountOnCloseCounterSession)
            {
                cboReport.SetDataSource<CounterSessionReport>("");
            }
            else
            {
                cboReport.SetDataSource<CounterSessionReport>("", CounterSessionReport.CounterSessionCashNoteReport, CounterSessionReport.CounterSessionCashNoteSumaryReport);
            }

            cboReport.SelectedValue = CounterSessionReport.CounterSessionSumaryReport;


            cboReportTemplate.SetDataSource<CashierReportTemplate>("");

            cboReportTemplate.SelectedValue = CashierReportTemplate.General;

            //cboBranch
            cboBranch.DataSourceFn = (param) => ShareAPI.Instance.Search<Branch>(param).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            // The branch combo starts on the user's current branch.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            //cboCounter
            cboCounter.DataSourceFn = (param) => ShareAPI.Instance.Search<Counter>(param).ToDropDownItemModelList();
            // A null or zero branch is sent as -1, and any other id is sent as is. For example,
            // null gives -1, 0 gives -1, and 4 gives 4. This lambda applies until the branch
            // handler replaces it.
            cboCounter.SearchParamFn = () => new Domain.Models.CounterSearch()
            {
                BranchId = (int)(cboBranch.SelectedValue ?? -1) == 0 ? -1 : (int)(cboBranch.SelectedValue ?? -1),
                UserId = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH_VIEW_ALL_USER_COUNTER) ? 0 : ShareAPI.Instance.User.Id
            };
            cboCounter.TextAll = Resources.Counter;

            cboTransformer.DataSourceFn = (param) => ShareAPI.Instance.Search<Transformer>(param).ToDropDownItemModelList();
            // The transformer search uses the same branch mapping as the counter search.
            // Installation and customer types are not scoped by branch.
            cboTransformer.SearchParamFn = () => new TransformerSearch()
            {
                BranchId = (int)(cboBranch.SelectedValue ?? -1) == 0 ? -1 : (int)(cboBranch.SelectedValue ?? -1)
            };
            cboTransformer.TextAll = Resources.Transformer;

            cboInstallationType.DataSourceFn = (param) => ShareAPI.Instance.Search<InstallationType>(param).ToDropDownItemModelList();
            cboInstallationType.SearchParamFn = () => new InstallationTypeSearch();
            cboInstallationType.TextAll = Resources.InstallationType;

            cboCustomerType.DataSourceFn = (param) => ShareAPI.Instance.Search<CustomerType>(param).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
            cboCustomerType.TextAll = Resources.CustomerType;
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }
        /// <summary>
        /// The report list opens 290 pixels wide while the box itself is 200 pixels, so longer
        /// report names fit in the open list.
        /// </summary>
        void ChangeCboWidth()
        {
            cboReport.DropDownWidth = 290;
        }
        void Init()
        {
            initAdvanceFilter();
            // Handlers are attached only after Bind has set the initial selections, so setting
            // those selections does not run the handlers.
            Load += paymentReportPage_Load;
            cboReport.SelectedIndexChanged += cboReport_SelectedIndexChanged;
            cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            ChangeCboWidth();
        }

        /// <summary>
        /// Once the user picks a branch, counter searches use getCounterSearch, which sends a null
        /// or zero branch as 0, not -1. The transformer search takes the branch id that is selected
        /// at this moment.
        /// </summary>
        void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBranch.SelectedValue == null) { return; }

            var branchId = (int)(cboBranch.SelectedValue ?? 0);

            cboCounter.SearchParamFn = () => getCounterSearch();

            cboCounter.TextAll = Resources.Counter;
            cboTransformer.SearchParamFn = () => new TransformerSearch()
            {
                BranchId = branchId
            };
            cboTransformer.TextAll = Resources.Transformer;
        }

        void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            btnAdvanceSearch.HideValidation();
            // The report is rebuilt only when the dialog is accepted and the bond-charge report is
            // still the selected report. Cancelling the dialog leaves the current view alone.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                if ((CounterSessionReport)cboReport.SelectedValue == CounterSessionReport.BondChargeAndConnectionFeeReport)
                {
                    ViewBondChargeAndConeectionFeeReport();
                }

            }
        }

        void paymentReportPage_Load(object sender, EventArgs e)
        {
        }
        private void dtpPeroid_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (inValid()) { return; }

            // A custom range is stored per report, and the last period kind is stored for every
            // change, so each report type keeps its own period choice.
            if (dtpPeroid.SelectedPeroid.Peroid == DatePeroid.Custom)
            {
                _customPeroid[(CounterSessionReport)cboReport.SelectedValue] = dtpPeroid.SelectedPeroid;
            }

            _lastSelectedPeroid[(CounterSessionReport)cboReport.SelectedValue] = dtpPeroid.SelectedPeroid.Peroid;

        }
        /// <summary>
        /// These two dictionaries are keyed by report type and filled only by the period handler.
        /// </summary>
        Dictionary<CounterSessionReport, DatePeroid> _lastSelectedPeroid = new Dictionary<CounterSessionReport, DatePeroid>();
        Dictionary<CounterSessionReport, DateTimePeroid> _customPeroid = new Dictionary<CounterSessionReport, DateTimePeroid>();

        private void cboReport_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cboReport.SelectedIndex == -1) { return; }

            var reportType = (CounterSessionReport)cboReport.SelectedValue;

            // The advanced-search button is hidden first, and only the bond-charge branch below
            // shows it again.
            btnAdvanceSearch.Visible = false;


            // Each branch sets which of the template and counter filters are visible, which in
            // turn decides what inValid requires. The final else, which shows both filters, covers
            // the detail report and any report not named above.
            if (reportType == CounterSessionReport.CounterSessionSumaryReport ||
                reportType == CounterSessionReport.CounterSessionCashNoteReport)
            {
                cboReportTemplate.Visible = false;
                cboCounter.Visible = true;
            }
            else if (reportType == CounterSessionReport.CounterSessionCashNoteSumaryReport)
            {
                cboReportTemplate.Visible = false;
                cboCounter.Visible = false;

            }
            else if (reportType == CounterSessionReport.ReceiptTotalByCashierReport ||
                reportType == CounterSessionReport.ReceiptTotalCancelByCashierReport)
            {
                cboReportTemplate.Visible = true;
                cboCounter.Visible = false;
                
                
            }
            else if (reportType == CounterSessionReport.BondChargeAndConnectionFeeReport)
            {
                cboReportTemplate.Visible = false;
                cboCounter.Visible = true;
                btnAdvanceSearch.Visible = true;
            }

            else
            {
                cboReportTemplate.Visible = true;
                cboCounter.Visible = true;
            }


        }

        /// <summary>
        /// This flag guards Reload so the period items are added only once, even if Reload is
        /// called again.
        /// </summary>
        private bool _isLoaded = false;
        public void Find() { }

        public void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;
                // Setting CustomDateRang to None before the items are added selects which custom
                // item GetPeriod returns below.
                dtpPeroid.CustomDateRang = CustomDateRang.None;
                dtpPeroid.Items.AddRange(
                  ExReportDatePicker.GetPeroids().ToArray()
                );

                // The custom range item goes after the preset periods; no period is chosen at start.
                dtpPeroid.Items.Add(ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang));
                dtpPeroid.DropDownWidth = 260;
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The report viewer is closed before the base closing logic runs.
            viewer.Close();
            base.OnClosing(e);
        }

        public void DownloadCsv()
        {
        }

        Dictionary<string, Control> _advanceFilters;
        CustomAdvanceFilter dig;
        CounterSeesionDetailReportModel _counterSessionDetailData;
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 opens the advanced filter only while the bond-charge report is selected. The key
            // is still passed to the base method in every case.
            if (keyData == Keys.F3 && ((CounterSessionReport)cboReport.SelectedValue == CounterSessionReport.BondChargeAndConnectionFeeReport))
            {
                this.btnAdvanceSearch_Click(btnAdvanceSearch, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private System.ComponentModel.IContainer components = null;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Besides its click, this button's RunAsync wraps every API call on the page, including
        /// the counter-id search.
        /// </summary>
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ComboBox cboReport;
        private ComboBox cboReportTemplate;
        private ExSearchListCombo cboBranch;
        private ExReportDatePicker dtpPeroid;
        private ExReportViewer viewer;
        private ExSearchListCombo cboCounter;
        private ExButtonLoading btnAdvanceSearch;

        /// <summary>
        /// The container is disposed only when disposing is true, and the base class always runs.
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
        /// The filters sit left to right in flowLayoutPanel2 in this order: report, template,
        /// period, branch, counter and advanced search. The template combo and the advanced-search
        /// button start hidden. The View button is docked on the right, its click is wired to
        /// btnView_Click, and the viewer fills the space below the filter bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.cboReport = new ComboBox();
            this.cboReportTemplate = new ComboBox();
            this.dtpPeroid = new ExReportDatePicker();
            this.cboBranch = new ExSearchListCombo();
            this.cboCounter = new ExSearchListCombo();
            this.btnAdvanceSearch = new ExButtonLoading();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.viewer = new ExReportViewer();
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
            this.graPanel1.Size = new System.Drawing.Size(1604, 35);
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
            this.flowLayoutPanel2.Controls.Add(this.cboReportTemplate);
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.cboBranch);
            this.flowLayoutPanel2.Controls.Add(this.cboCounter);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1506, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboReport
            // 
            this.cboReport.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReport.FormattingEnabled = true;
            this.cboReport.Location = new System.Drawing.Point(4, 4);
            this.cboReport.Margin = new Padding(4);
            this.cboReport.Name = "cboReport";
            this.cboReport.Size = new System.Drawing.Size(200, 27);
            this.cboReport.TabIndex = 0;
            // 
            // cboReportTemplate
            // 
            this.cboReportTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReportTemplate.FormattingEnabled = true;
            this.cboReportTemplate.Location = new System.Drawing.Point(208, 4);
            this.cboReportTemplate.Margin = new Padding(0, 4, 4, 4);
            this.cboReportTemplate.Name = "cboReportTemplate";
            this.cboReportTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboReportTemplate.TabIndex = 1;
            this.cboReportTemplate.Visible = false;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(412, 4);
            this.dtpPeroid.Margin = new Padding(0, 4, 4, 4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 2;
            // 
            // cboBranch
            // 
            this.cboBranch.AllowShowAll = false;
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(616, 4);
            this.cboBranch.Margin = new Padding(0, 4, 4, 4);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new System.Drawing.Size(200, 27);
            this.cboBranch.TabIndex = 3;
            this.cboBranch.TextAll = "";
            // 
            // cboCounter
            // 
            this.cboCounter.AllowShowAll = false;
            this.cboCounter.Choose = "";
            this.cboCounter.CustomSearchForm = null;
            this.cboCounter.DataSourceFn = null;
            this.cboCounter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCounter.FormattingEnabled = true;
            this.cboCounter.IsGirdViewColumn = false;
            this.cboCounter.LoadAll = true;
            this.cboCounter.Location = new System.Drawing.Point(820, 4);
            this.cboCounter.Margin = new Padding(0, 4, 4, 4);
            this.cboCounter.Name = "cboCounter";
            this.cboCounter.SearchParamFn = null;
            this.cboCounter.SelectedItems = null;
            this.cboCounter.SelectedObject = null;
            this.cboCounter.Size = new System.Drawing.Size(200, 27);
            this.cboCounter.TabIndex = 5;
            this.cboCounter.TextAll = "";
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(1024, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 6;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            this.btnAdvanceSearch.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1506, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(98, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(5, 4);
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
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1604, 705);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // PaymentReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1604, 740);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "PaymentReportPage";
            this.Text = "TotalCounterSessionReport";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
