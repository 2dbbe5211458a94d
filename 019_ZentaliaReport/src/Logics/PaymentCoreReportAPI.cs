/*
 * Fetches payment, receipt, counter-session and inter-company report data and shapes it into the
 * models the report layouts bind to. Methods follow two paths. Typed search objects are turned
 * into query parameters by GetQueryParameters and sent as REST requests under the resource prefix
 * through ExecuteRequest. Methods taking a string pass it unchanged, with a procedure name, to
 * DynamicExecuteProc. Several methods then fill derived text fields or append placeholder rows
 * when a result comes back empty, one loads a Crystal Reports document from its data, and session
 * state such as the current branch and currencies is read from ShareAPI.Instance.
 */
using CrystalDecisions.CrystalReports.Engine;
using Newtonsoft.Json;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using BondChargeAndConnectionFeeBranchReportModel = Zentalia.Report.Models.Payment.BondChargeAndConnectionFeeBranchReportModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Report.Logics
{
    /// <summary>
    /// Inherits request execution from BaseAPILogic; its resource field holds the path prefix that
    /// every REST call in this class is built on.
    /// </summary>
    public class PaymentCoreReportAPI : BaseAPILogic<BaseModel, PaymentCoreReportAPI>
    {
        public PaymentCoreReportAPI()
        {
            // Every REST endpoint below is addressed relative to this prefix, so the first report
            // request goes to "PaymentReport/ReceiptSummaryConnectionType".
            resource = "PaymentReport";
        }

        public List<ReceiptSummaryByConnectionTypeReportModel> ReceiptSummaryConnectionTypeReport(ReceiptSummaryByConnectionTypeSearch param)
        {
            // The timeout is given in milliseconds: TimeSpan.FromMinutes(10) yields 600000, which
            // the int conversion keeps unchanged, while the five-minute report requests below get
            // 300000.
            var r = new RestRequest(resource + "/ReceiptSummaryConnectionType")
            {
                Timeout = Convert.ToInt32(TimeSpan.FromMinutes(10).TotalMilliseconds),
            };
            // GetQueryParameters turns the search object into request parameters, and each typed
            // report method below repeats this step before executing.
            r.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<ReceiptSummaryByConnectionTypeReportModel>>(r);
        }

        public List<ReceiptDetailByCounterReportModel> ReceiptDetailByCounterReport(ReceiptDetailByCounterSearch param)
        {
            var r = new RestRequest(resource + "/ReceiptDetailByCounter")
            {
                Timeout = Convert.ToInt32(TimeSpan.FromMinutes(10).TotalMilliseconds),
            };
            r.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<ReceiptDetailByCounterReportModel>>(r);
        }

        /// <summary>
        /// Calls the same ReceiptCancelDetailByCounter endpoint as
        /// ReceiptCancelDetailByCounterReport below, but takes the non-cancel search type and maps
        /// the response into ReceiptDetailByCounterReportModel rows.
        /// </summary>
        public List<ReceiptDetailByCounterReportModel> CancelReceiptDetailByCounterReport(ReceiptDetailByCounterSearch param)
        {
            var r = new RestRequest(resource + "/ReceiptCancelDetailByCounter")
            {
                Timeout = Convert.ToInt32(TimeSpan.FromMinutes(5).TotalMilliseconds),
            };
            r.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<ReceiptDetailByCounterReportModel>>(r);
        }

        public List<ReceiptCancelDetailByCounterReportModel> ReceiptCancelDetailByCounterReport(ReceiptCancelDetailByCounterSearch param)
        {
            var r = new RestRequest(resource + "/ReceiptCancelDetailByCounter")
            {
                Timeout = Convert.ToInt32(TimeSpan.FromMinutes(5).TotalMilliseconds),
            };
            r.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<ReceiptCancelDetailByCounterReportModel>>(r);
        }

        public List<InterestLatePaymentReportModel> InterestLatePaymentReport(InterestLatePaymentSearch param)
        {
            var r = new RestRequest(resource + "/InterestLatePayment")
            {
                Timeout = Convert.ToInt32(TimeSpan.FromMinutes(5).TotalMilliseconds),
            };
            r.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<InterestLatePaymentReportModel>>(r);
        }

        public List<ReceiptMiscellaneousDetailByCounterReportModel> ReceiptMiscellaneousDetailByCounterReport(ReceiptMiscellaneousDetailByCounterSearch param)
        {
            var r = new RestRequest(resource + "/ReceiptMiscellaneousDetailByCounter")
            {
                Timeout = Convert.ToInt32(TimeSpan.FromMinutes(5).TotalMilliseconds),
            };
            r.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<ReceiptMiscellaneousDetailByCounterReportModel>>(r);
        }

        public List<BranchSummaryByCashierReportModel> BranchSummaryByCashierReport(string js)
        {
            // The third argument to DynamicExecuteProc is 10 in most methods here;
            // ReceiptDetailByCounterDynamicReport passes 30 and
            // CounterSessionCashNoteDynamicReport passes 1.
            return DynamicExecuteProc<List<BranchSummaryByCashierReportModel>>("ReportBranchSummaryByCashier", js, 10);
        }

        public DateTime GetLastReceiptDate(int branchId = 0)
        {
            // The branch id is a path segment, not a query parameter: branchId 5 gives
            // "PaymentReport/5/LastReceiptDate" and the default 0 gives
            // "PaymentReport/0/LastReceiptDate". No Timeout is set here, unlike the receipt report
            // requests above.
            var r = new RestRequest(String.Format("{0}/{1}/LastReceiptDate", resource, branchId));
            return ExecuteRequest<DateTime>(r);
        }

        public List<TotalCounterSessionCashNoteReportModel> TotalCounterSessionCashNoteGroupByCounterSessionReport(TotalCounterSessionCashNoteSearch param)
        {
            // The three cash-note requests share one search type, and none of them sets a Timeout.
            var r = new RestRequest(resource + "/TotalCounterSessionCashNoteGroupByCounterSession");
            r.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<TotalCounterSessionCashNoteReportModel>>(r);
        }

        public TotalCounterSessionCashNoteGroupByBranchReportModel TotalCounterSessionCashNoteGroupByBranchReport(TotalCounterSessionCashNoteSearch param)
        {
            var r = new RestRequest(resource + "/TotalCounterSessionCashNoteGroupByBranch");
            r.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<TotalCounterSessionCashNoteGroupByBranchReportModel>(r);
        }

        public TotalCounterSessionCashNoteSumaryReportModel TotalCounterSessionCashNoteSumaryReport(TotalCounterSessionCashNoteSearch param)
        {
            var r = new RestRequest(resource + @"/TotalCounterSessionCashNoteSumary");
            r.Parameters.AddRange(GetQueryParameters(param));
            var result = ExecuteRequest<TotalCounterSessionCashNoteSumaryReportModel>(r);
            // The null-conditional chain makes this test true only when the result and its line
            // list both exist and the list is empty. A null result or null list yields null, which
            // does not equal false, so nothing is added and the result is returned as is.
            if (result?.TotalCounterSessionCashNoteSumaryReportLineModel?.Any() == false)
            {
                // The placeholder line uses the current branch, an empty counter code and the
                // first known currency, falling back to currency id 1 when the currency list is
                // null or empty.
                result?.TotalCounterSessionCashNoteSumaryReportLineModel.Add(new TotalCounterSessionCashNoteSumaryReportLineModel
                {
                    BranchId = ShareAPI.Instance.Branch.Id,
                    CounterCode = String.Empty,
                    CurrencyId = ShareAPI.Instance.Currencies?.FirstOrDefault()?.Id ?? 1
                });
            }
            return result;
        }

        public List<MiscIncomeTransactionReportModel> MiscIncomeTransaction(string js)
        {
            return DynamicExecuteProc<List<MiscIncomeTransactionReportModel>>("ReportMiscIncomeTransaction", js, 10);
        }

        public List<InterestLatePaymentReportModel> InterestLatePaymentDynamicReport(string js)
        {
            var data = DynamicExecuteProc<List<InterestLatePaymentReportModel>>("ReportInterestLatePayment", js, 10);
            foreach (var d in data)
            {
                // Status arrives as a number and is cast to InstallationStatus to get its
                // translated label. The three dates become strings in the shared short-date
                // format, filling the *String fields next to the raw values.
                d.StatusString = DomainResourceHelper.Translate((InstallationStatus)d.Status);
                d.DueDateString = d.DueDate.ToString(FormatConsts.ShortDate);
                d.InvoiceDateString = d.InvoiceDate.ToString(FormatConsts.ShortDate);
                d.ReceiptDateString = d.ReceiptDate.ToString(FormatConsts.ShortDate);
            }

            return data;
        }

        public List<ReceiptDetailByCounterReportModel> ReceiptDetailByCounterDynamicReport(string js)
        {
            return DynamicExecuteProc<List<ReceiptDetailByCounterReportModel>>("ReportReceiptDetailByCounter", js, 30);
        }

        public List<ReceiptSummaryByConnectionTypeReportModel> ReceiptSummaryConnectionTypeDynamicReport(string js)
        {
            return DynamicExecuteProc<List<ReceiptSummaryByConnectionTypeReportModel>>("ReportReceiptSummaryByConnectionType", js, 10);
        }

        public List<ReceiptSummaryByCustomerTypeReportModel> ReceiptSummaryCustomerTypeDynamicReport(string js)
        {
            return DynamicExecuteProc<List<ReceiptSummaryByCustomerTypeReportModel>>("ReportReceiptSummaryByCustomerType", js, 10);
        }

        public List<BondChargeAndConnectionFeeReportModel> BondChargeAndConnectionFeeDynamicReport(string js)
        {
            return DynamicExecuteProc<List<BondChargeAndConnectionFeeReportModel>>("ReportBondAndConnectionFeeByCounter", js, 10);
        }

        public ReportDocument BondChargeAndConnectionFeeDynamicReportDocument(string js, Dictionary<string, object> reportHeader)
        {
            var data = this.BondChargeAndConnectionFeeDynamicReport(js);

            // The branch list covers every branch authorized for the selected company, whether or
            // not it appears in the report rows.
            var branches = ShareAPI.Instance.AuthorizedBranchesBySelectedCompany
                .Select(x => new BondChargeAndConnectionFeeBranchReportModel(x))
                .ToList();

            // A null from the procedure call yields no document at all, while an empty list still
            // loads the report.
            if (data == null)
            {
                return null;
            }

            // The datasets are passed in a fixed order: report rows, then branches, then
            // currencies. OrderBy is stable and the second call replaces the first key, so rows
            // end up sorted by InstallationType and, within one type, by BranchId.
            var reportDocument = ReportHelper.Instance.Load("BondChargeAndConnectionFeeReport", new List<IEnumerable>
            {
                data.OrderBy(x => x.BranchId).OrderBy(x => x.InstallationType),
                branches,
                ShareAPI.Instance.GetSameFormatCurrencies()
            }, null, reportHeader);
            // The title is set from a translated resource after loading.
            reportDocument.SummaryInfo.ReportTitle = CounterSessionReport.BondChargeAndConnectionFeeReport.Translate();
            return reportDocument;
        }

        public CounterSessionSummaryReportModel CounterSessionSummaryDynamicReport(string js)
        {
            // Lines and headers come from two procedures called with the same js string; the
            // header procedure is the same one CounterSessionDetailDynamicReport uses.
            var lines = DynamicExecuteProc<List<CounterSessionSummaryReportLineModel>>("ReportCounterSessionSummary", js, 10);
            var headers = DynamicExecuteProc<List<CounterSessionSummaryReportHeaderModel>>("ReportCounterSessionHeader", js, 10);
            // Null results become empty lists so the count checks below can run on them.
            if (lines == null)
            {
                lines = new List<CounterSessionSummaryReportLineModel>();
            }
            if (headers == null)
            {
                headers = new List<CounterSessionSummaryReportHeaderModel>();
            }
            // An empty header list gets one default header, so the placeholder step below always
            // has at least one header to work from.
            if (headers.Count() == 0)
            {
                headers.Add(new CounterSessionSummaryReportHeaderModel());
            }
            // With no lines, one Group 1 line is made per header and tied to it by
            // CounterSessionId. Three headers and no lines give three placeholder lines; no
            // headers and no lines give one default header plus one line with that header's
            // default session id.
            if (lines.Count() == 0)
            {
                foreach (var header in headers)
                {
                    lines.Add(
                        new CounterSessionSummaryReportLineModel
                        {
                            CounterSessionId = header.CounterSessionId,
                            Group = 1
                        }
                    );
                }
            }
            var model = new CounterSessionSummaryReportModel()
            {
                Lines = lines,
                Headers = headers
            };

            return model;
        }

        public CounterSeesionDetailReportModel CounterSessionDetailDynamicReport(string js)
        {
            var lines = DynamicExecuteProc<List<CounterSessionDetailReportLineModel>>("ReportCounterSessionDetail", js, 10);
            // Each line's numeric RefTypeId is cast to CounterRefType, and RefType receives the
            // translated label.
            lines.ForEach(x =>
            {
                x.RefType = DomainResourceHelper.Translate((CounterRefType)x.RefTypeId);
            });
            var headers = DynamicExecuteProc<List<CounterSessionDetailReportHeaderModel>>("ReportCounterSessionHeader", js, 10);
            var model = new CounterSeesionDetailReportModel()
            {
                Lines = lines,
                Headers = headers
            };

            return model;
        }

        public List<CashCollectionTotalByCounterReportModel> CashCollectionTotalByCounterDynamicReport(string js)
        {
            return DynamicExecuteProc<List<CashCollectionTotalByCounterReportModel>>("ReportCashCollectionTotalByCounter", js, 10);
        }

        public List<CashCollectionTotalCounterByPaymentMethodReportModel> CashCollectionTotalCounterByPaymentMethodReport(string js)
        {
            return DynamicExecuteProc<List<CashCollectionTotalCounterByPaymentMethodReportModel>>("ReportCashCollectionTotalByCounterByPaymentMethod", js, 10);
        }

        public List<CancelCashCollectionTotalByCounterReportModel> CancelCashCollectionTotalByCounterDynamicReport(string js)
        {
            // Uses the same procedure as CashCollectionTotalByCounterDynamicReport; only the row
            // model the results are mapped into differs.
            return DynamicExecuteProc<List<CancelCashCollectionTotalByCounterReportModel>>("ReportCashCollectionTotalByCounter", js, 10);
        }

        public List<CancelCashCollectionTotalCounterByPaymentMethodReportModel> CancelCashCollectionTotalCounterByPaymentMethodReport(string js)
        {
            // Uses the same procedure as CashCollectionTotalCounterByPaymentMethodReport, mapping
            // rows into the cancel model instead.
            return DynamicExecuteProc<List<CancelCashCollectionTotalCounterByPaymentMethodReportModel>>("ReportCashCollectionTotalByCounterByPaymentMethod", js, 10);
        }

        public CounterSessionCashNoteReportModel CounterSessionCashNoteDynamicReport(string js)
        {
            var headers = DynamicExecuteProc<List<CounterSessionCashNoteReportHeaderModel>>("ReportCounterSessionCashNoteHeader", js, 1);
            var lines = DynamicExecuteProc<List<CounterSessionCashNoteReportLineModel>>("ReportCounterSessionCashNote", js, 1);

            // Totals are computed only when both lists arrived; otherwise the model is built from
            // whatever the procedures returned, nulls included.
            if (headers != null && lines != null)
            {
                headers.ForEach(x =>
                {
                    // Each header's total is the sum of AmountAfterExchange over lines with its
                    // CounterSessionId. Lines of 10 and 15 for session 7 give 25 on session 7's
                    // header, and a header with no matching lines sums to 0.
                    x.TotalAmount = lines.Where(l => l.CounterSessionId == x.CounterSessionId).Sum(l => l.AmountAfterExchange);
                    // A zero total is shown as "-", and any other total is formatted with the
                    // header's own CurrencyFormat.
                    x.TotalAmountString = x.TotalAmount == 0 ? "-" : x.TotalAmount.ToString(x.CurrencyFormat);
                });
            }

            var model = new CounterSessionCashNoteReportModel()
            {
                CounterSessionCashNoteReportLineModel = lines,
                CounterSessionCashNoteReportHeaderModel = headers
            };

            return model;
        }

        public List<TotalCounterSessionCashNoteSumaryReportLineModel> TotalCounterSessionCashNoteSumaryDynamicReport(string js)
        {
            // A null from the procedure becomes an empty list, so the check below effectively
            // tests for no rows and always adds the placeholder in that case.
            var reportData = DynamicExecuteProc<List<TotalCounterSessionCashNoteSumaryReportLineModel>>("ReportTotalCounterSessionCashNoteSumary", js, 10)
                ?? new List<TotalCounterSessionCashNoteSumaryReportLineModel>();
            if (reportData?.Any() != true)
            {
                // The placeholder matches the one in TotalCounterSessionCashNoteSumaryReport:
                // current branch, empty counter code, first currency or id 1.
                reportData.Add(new TotalCounterSessionCashNoteSumaryReportLineModel
                {
                    BranchId = ShareAPI.Instance.Branch.Id,
                    CounterCode = String.Empty,
                    CurrencyId = ShareAPI.Instance.Currencies?.FirstOrDefault()?.Id ?? 1
                });
            }
            return reportData;
        }

        public TotalCounterSessionCashNoteGroupByBranchReportModel TotalCounterSessionCashNoteGroupByBranchDynamicReport(string js)
        {
            var reportData = DynamicExecuteProc<List<TotalCounterSessionCashNoteReportModel>>("ReportTotalCounterSessionCashNoteGroupByBranch", js, 10);
            // Detail rows and per-branch summary lines come from two procedures fed the same js
            // string.
            var groupByBranchSumary = DynamicExecuteProc<List<TotalCounterSessionCashNoteGroupByBrachSumaryLineModel>>("ReportTotalCounterSessionCashNoteGroupByBrachSumaryLine", js, 10);
            // An empty summary list gets one default line, so the summary part of the model always
            // has a row.
            if (groupByBranchSumary.Count() == 0)
            {
                groupByBranchSumary.Add(new TotalCounterSessionCashNoteGroupByBrachSumaryLineModel());
            }

            var model = new TotalCounterSessionCashNoteGroupByBranchReportModel()
            {
                TotalCounterSessionCashNoteReportModel = reportData,
                TotalCounterSessionCashNoteGroupByBrachSumaryLineModel = groupByBranchSumary
            };

            return model;
        }

        public List<TotalCounterSessionCashNoteReportModel> TotalCounterSessionCashNoteGroupByCounterSessionDynamicReport(string js)
        {
            return DynamicExecuteProc<List<TotalCounterSessionCashNoteReportModel>>("ReportTotalCounterSessionCashNoteGroupByCounterSession", js, 10);
        }

        public List<InterCompanyPaymentDetailReportModel> InterCompanyPaymentDetailDynamicReport(string js)
        {
            return DynamicExecuteProc<List<InterCompanyPaymentDetailReportModel>>("ReportInterCompanyPamentDetail", js, 10);
        }

        public List<InterCompanyByCounterSummaryReportModel> InterCompanyByCounterSummaryDynamicReport(string js)
        {
            return DynamicExecuteProc<List<InterCompanyByCounterSummaryReportModel>>("ReportInterCompanyByCounterSummary", js, 10);
        }

        public List<InterCompanyPaymentSumaryReportModel> InterCompanyPaymentSumaryDynamicReport(string js)
        {
            var data = DynamicExecuteProc<List<InterCompanyPaymentSumaryReportModel>>("ReportInterCompanyPamentSumary", js, 10);

            // A null result becomes an empty list, so the three placeholder checks below still
            // run.
            if (data == null)
            {
                data = new List<InterCompanyPaymentSumaryReportModel>();
            }
            // GroupBy is deferred, so each Any below re-reads data, including rows already
            // appended. Each appended row has a different GroupType from the ones tested after it,
            // so earlier additions do not change later checks.
            var groupTypes = data.GroupBy(x => x.GroupType);

            // Each of the three group types missing from the rows gets one placeholder row with
            // Code "_null". If only counter-group rows came back, a branch-group row and a
            // payment-type-group row are appended, two rows in all.
            if (!groupTypes.Any(x => x.Key == (int)InterCompanyPaymentSumaryType.BranchGroup))
            {
                data.Add(new InterCompanyPaymentSumaryReportModel
                {
                    GroupType = (int)InterCompanyPaymentSumaryType.BranchGroup,
                    Code = "_null"
                });
            }

            if (!groupTypes.Any(x => x.Key == (int)InterCompanyPaymentSumaryType.CounterGroup))
            {
                data.Add(new InterCompanyPaymentSumaryReportModel
                {
                    GroupType = (int)InterCompanyPaymentSumaryType.CounterGroup,
                    Code = "_null"
                });
            }

            if (!groupTypes.Any(x => x.Key == (int)InterCompanyPaymentSumaryType.PaymentTypeGroup))
            {
                data.Add(new InterCompanyPaymentSumaryReportModel
                {
                    GroupType = (int)InterCompanyPaymentSumaryType.PaymentTypeGroup,
                    Code = "_null"
                });
            }

            return data;
        }
    }
}
