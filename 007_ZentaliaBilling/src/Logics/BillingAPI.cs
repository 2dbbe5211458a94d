/*
 * Client-side billing calls: most methods build a RestSharp request, fill in URL segments, query
 * parameters or a JSON body, and pass it to the inherited ExecuteRequest, which returns the typed
 * result. Routes built from resource address the billing endpoints, while literal
 * "BillingReport/..." routes address the report endpoints. BillingDefaultSchedule returns the
 * schedule models that StartBilling takes as input. Some methods work locally instead:
 * ReadingLists regroups PrintReading output per installation, and SaveInputFile writes lines to a
 * file the user picks. GetBillingRunReport and GetReadingReport load Crystal Reports documents
 * through ReportHelper, and GetBillingInstallationForRunReportByBilling builds formatted summary
 * strings from InstallationAPI data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Billing = Zentalia.Domain.Models.Billing;
using System.Windows.Forms;
using Zentalia.Domain;
using Newtonsoft.Json;
using ClosedXML.Excel;

namespace Zentalia.Billing.Logics
{
    /// <summary>
    /// Gets resource, GetQueryParameters, ExecuteRequest and DynamicExecuteProc from BaseAPILogic;
    /// this class adds no fields, so each call builds its own request.
    /// </summary>
    public class BillingAPI : BaseAPILogic<Domain.Models.Billing, BillingAPI>
    {
        public List<Domain.Models.Billing> BillingCycleHistory(BillingCycleHistorySearch search)
        {
            // A RestRequest built without a method defaults to GET, so the search filters travel
            // as request parameters, not as a body.
            var request = new RestRequest(string.Format("{0}/BillingCycleHistories", resource));

            //Paging
            request.Parameters.AddRange(GetQueryParameters(search));

            return ExecuteRequest<List<Domain.Models.Billing>>(request);
        }

        public List<BillingSchedulingModel> BillingDefaultSchedule(
            List<BillingListModel> billingIdLists
        )
        {
            // 0: DefaultSchedule 실행
            var URL = string.Format("{0}/DefaultSchedule", resource);
            var request = new RestRequest(URL, Method.GET);
            // Adds one cycleIds query parameter per list item, so the key repeats, e.g. ids 3 and
            // 7 give cycleIds=3&cycleIds=7. An empty list sends no cycleIds, and a null list
            // throws before any request is made.
            billingIdLists.ForEach(x => request.AddQueryParameter("cycleIds", x.BillingCycleId.ToString()));

            return ExecuteRequest<List<BillingSchedulingModel>>(request);

        }

        public List<Domain.Models.Billing> StartBilling(List<BillingSchedulingModel> billingSchedulings)
        {
            // 0: Start 실행
            var request = new RestRequest(string.Format("{0}/StartBilling", resource), Method.POST);

            // The schedules are wrapped so the body is an object with a Schedules property rather
            // than a bare JSON array.
            var obj = new BillingStartingModel
            {
                Schedules = billingSchedulings
            };
            request.AddJsonBody(obj);

            return ExecuteRequest<List<Domain.Models.Billing>>(request);
        }

        public List<BillingStatusLog> BillingHistory(int billingId)
        {
            var request = new RestRequest(resource + "/{id}/Histories", Method.GET);
            // The parameter name must match the {id} placeholder in the route, or the segment is
            // not replaced.
            request.AddParameter("id", billingId, ParameterType.UrlSegment);

            return ExecuteRequest<List<BillingStatusLog>>(request);
        }

        public BillingOndemandModel GetNewOndemand(int InstallationId)
        {
            // InstallationId fills the route placeholder of the same name; the result is a model
            // that can later be posted to RunOndemand.
            var request = new RestRequest(resource + "/NewOndemand/{InstallationId}", Method.GET);
            request.AddParameter("InstallationId", InstallationId, ParameterType.UrlSegment);
            return ExecuteRequest<BillingOndemandModel>(request);
        }

        public Domain.Models.Billing RunOndemand(BillingOndemandModel entity)
        {
            var request = new RestRequest(resource + "/RunOndemand", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<Domain.Models.Billing>(request);
        }

        public List<ReadingReport> PrintReading(BillingPrintReadingModel billingPrintReadingModel)
        {
            // The literal route is not prefixed with resource, so this call goes to the report
            // endpoint even though the class serves billing.
            var request = new RestRequest("BillingReport/PrintReading", Method.POST);
            request.AddJsonBody(billingPrintReadingModel);

            return ExecuteRequest<List<ReadingReport>>(request);
        }

        /// <summary>
        /// Returns the models that GetReadingReport turns into a Crystal report.
        /// </summary>
        public List<ReadingReportModel> GetReadingReportModel(BillingPrintReadingModel billingPrintReadingModel)
        {
            var request = new RestRequest("BillingReport/PrintReadingReport", Method.POST);
            request.AddJsonBody(billingPrintReadingModel);

            return ExecuteRequest<List<ReadingReportModel>>(request);
        }

        public List<EditListReportModel> GetEditListReportModel(BillingPrintEditReportModel printEditModel)
        {
            var request = new RestRequest("BillingReport/PrintEditReport", Method.POST);
            request.AddJsonBody(printEditModel);

            return ExecuteRequest<List<EditListReportModel>>(request);
        }

        public List<ReadingReport> SendReadingMQ(BillingSendReadingQueueModel billingSendReadingQueueModel)
        {
            // Unlike the print calls, this posts under resource and returns the same ReadingReport
            // shape as PrintReading.
            var request = new RestRequest(resource + "/SendReadingData", Method.POST);
            request.AddJsonBody(billingSendReadingQueueModel);

            return ExecuteRequest<List<ReadingReport>>(request);
        }


        public List<EditingReadingReport> PrintEdit(BillingPrintEditReportModel printEditModel)
        {
            var request = new RestRequest("BillingReport/PrintEdit", Method.POST);
            request.AddJsonBody(printEditModel);

            return ExecuteRequest<List<EditingReadingReport>>(request);
        }

        /// <summary>
        /// Posts manually entered readings and returns the readings the server sends back.
        /// </summary>
        public List<Reading> InputReading(ManualReadingModel entity)
        {
            var request = new RestRequest(resource + "/InputReading", Method.POST);
            request.AddJsonBody(entity);

            return ExecuteRequest<List<Reading>>(request);
        }

        /// <summary>
        /// The server decides whether a reverse is allowed; this client only relays the boolean.
        /// </summary>
        public bool CanReverseBilling(int Id)
        {
            var request = new RestRequest(resource + "/CanReverse/{Id}", Method.GET);
            request.AddParameter("Id", Id, ParameterType.UrlSegment);

            return ExecuteRequest<bool>(request);
        }

        /// <summary>
        /// Same pattern as CanReverseBilling, against the cancel route.
        /// </summary>
        public bool CanCancelBilling(int Id)
        {
            var request = new RestRequest(resource + "/CanCancel/{Id}", Method.GET);
            request.AddParameter("Id", Id, ParameterType.UrlSegment);

            return ExecuteRequest<bool>(request);
        }

        public BillingInstallationsByBillingRunReportModel BillingInstallationsByBillingRunReport(int billingRunId)
        {
            var request = new RestRequest("BillingReport/BillingInstallationByBillingRun/{Id}", Method.GET);
            request.AddParameter("Id", billingRunId, ParameterType.UrlSegment);

            return ExecuteRequest<BillingInstallationsByBillingRunReportModel>(request);
        }

        public string SaveInputFile(List<string> lines)
        {
            // SaveFileDialog is a WinForms dialog, so this method has to run on the UI thread.
            var dig = new SaveFileDialog();

            // Cancelling the dialog writes nothing and returns an empty string, which callers can
            // test for.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                var path = dig.FileName;

                // Each line is appended separately with no separator added, so the lines run
                // together unless they carry their own line endings. If the chosen file already
                // exists, the text is added to its current contents.
                lines.ForEach((string line) =>
                {
                    // Strips double quotes and square brackets, e.g. ["A1","B2"] becomes A1,B2;
                    // the new value goes only into the local variable, so the input list is
                    // unchanged.
                    line = line.Replace("\"", "").Replace("[", "").Replace("]", "");
                    File.AppendAllText(dig.FileName, line, Encoding.UTF8);
                });

                return path;
            }
            return string.Empty;
        }


        public List<ReadingList> ReadingLists(BillingPrintReadingModel billingPrintReading)
        {
            // Flattens every report's Items while keeping the parent BillingId and BillingCycle,
            // then groups them so each installation's meters form one row, ordered by reading
            // position. Example: an installation with two meters whose ReadingDigit values are 5
            // and 6, with only one meter read, gives one row with Digit 6 and Ready false.
            return (from reading in PrintReading(billingPrintReading).SelectMany(x => x.Items, (b, c) => new { b.BillingId, b.BillingCycle, Item = c })
                    group reading.Item by new { reading.BillingId, reading.BillingCycle, reading.Item.InstallationId, reading.Item.InstallationNo, reading.Item.Position } into g
                    orderby g.Key.Position
                    select new ReadingList
                    {
                        // Every row starts in Reading status; InstallationReading is the first
                        // meter of the group and stands for the whole installation.
                        BillingCycle = g.Key.BillingCycle,
                        BillingId = g.Key.BillingId,
                        InstallationReading = g.FirstOrDefault(),
                        InstallationMeters = g.Select(x => x).ToList(),
                        Status = ReadingStatus.Reading,
                        Position = g.Key.Position,
                        InstallationCode = g.Key.InstallationNo,
                        Digit = g.Max(x => x.ReadingDigit),
                        Ready = g.Select(x => x).ToList().TrueForAll(x => x.IsRead)
                    }).ToList();
        }

        public List<Domain.Models.Billing> RunEditList(BillingRunEditReportModel runEdit)
        {
            // Route built from resource; the edit-list parameters go as the JSON body.
            var request = new RestRequest(string.Format("{0}/RunEdit", resource), Method.POST);
            request.AddJsonBody(runEdit);

            return ExecuteRequest<List<Domain.Models.Billing>>(request);
        }

        public List<Domain.Models.Billing> RunBill(BillingRunBillModel runbillModel)
        {
            var request = new RestRequest(string.Format("{0}/RunBill", resource), Method.POST);
            request.AddJsonBody(runbillModel);

            // Trial runs get a 20-minute timeout; a normal run keeps the request's default
            // timeout.
            if (runbillModel.IsTriallRun)
            {
                 request.Timeout = (int)TimeSpan.FromMinutes(20).TotalMilliseconds;
            }

            return ExecuteRequest<List<Domain.Models.Billing>>(request);
        }

        public List<InvoiceReportModel> PrintInvoices(PrintInvoiceModel model)
        {
            var request = new RestRequest(string.Format("{0}/PrintInvoice", resource), Method.POST);
            // Printing invoices can take long, so the request waits up to 10 minutes.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.AddJsonBody(model);
            return ExecuteRequest<List<InvoiceReportModel>>(request);
        }

        public List<BillingRunListModel> BillingRunList(BillingRunSearch search)
        {
            // GET with the search filters as parameters, like BillingCycleHistory.
            var request = new RestRequest(string.Format("{0}/BillingRun", resource));

            //Paging
            request.Parameters.AddRange(GetQueryParameters(search));

            return ExecuteRequest<List<BillingRunListModel>>(request);
        }

        public BillingRunReportModel BillingRunReport(PrintBillingRun search)
        {
            var request = new RestRequest("BillingReport/BillingRunReport", Method.POST);
            // A 10-minute timeout, because the whole run report is built on the server in one
            // call.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;

            //Paging
            request.Parameters.AddRange(GetQueryParameters(search));

            return ExecuteRequest<BillingRunReportModel>(request);
        }

        public BillingReadingReportModel BillingReadingReport(BillingReadingSearch search)
        {
            // Both reading report calls use GET with parameters built from their search objects;
            // the multi-billing variant returns one model per billing.
            var request = new RestRequest("BillingReport/BillingReadingReport");

            //Paging
            request.Parameters.AddRange(GetQueryParameters(search));

            return ExecuteRequest<BillingReadingReportModel>(request);
        }

        public List<BillingReadingReportModel> BillingReadingMultiBillingReport(BillingReadingMultipleBillingSearch search)
        {
            var request = new RestRequest("BillingReport/BillingReadingMultiBillingReport");

            //Paging
            request.Parameters.AddRange(GetQueryParameters(search));

            return ExecuteRequest<List<BillingReadingReportModel>>(request);
        }

        public Domain.Models.Billing ReverseBilling(ReverseBillingModel model)
        {
            var request = new RestRequest(string.Format("{0}/Reverse", resource), Method.DELETE);
            // DELETE with a JSON body and a 30-minute timeout, the longest in this class.
            request.Timeout = (int)TimeSpan.FromMinutes(30).TotalMilliseconds;

            request.AddJsonBody(model);
            return ExecuteRequest<Domain.Models.Billing>(request);
        }

        public Domain.Models.Billing CancelBilling(CancelBillingModel model)
        {
            // Cancel uses the same DELETE-with-body pattern as reverse but keeps the default
            // timeout.
            var request = new RestRequest(string.Format("{0}/Cancel", resource), Method.DELETE);
            request.AddJsonBody(model);
            return ExecuteRequest<Domain.Models.Billing>(request);
        }

        public Domain.Models.Billing RollBackBilling(RollBackHangedRunBill rollBackHangedRun)
        {
            return null;
        }

        public List<Domain.Models.Billing> ReRunHangedStatusBillings(ReRunHangedStatusBilling reRunModel)
        {
            // The route name differs from the method name; this sends a PUT to the roll-back route
            // for hanged running billings.
            var request = new RestRequest(string.Format("{0}/RollBackHangedRunningBilling", resource), Method.PUT);
            request.AddJsonBody(reRunModel);
            return ExecuteRequest<List<Domain.Models.Billing>>(request);
        }

        public ReportDocument GetBillingRunReport(PrintBillingRun search, BillingRunReportModel model = null)
        {
            // A caller that already holds the model skips the second request; a null server result
            // gives a null document.
            var report = model == null ? BillingRunReport(search) : model;
            if (report == null) return null;

            // Get Subreport
            var billingCycles =
                report.BillingCycles.Select(x => new Zentalia.Billing.Reports.ReportModels.BillingRunReportBillingCycleModel(x));
            var accountItems =
                report.AccountItems.Select(x => new Zentalia.Billing.Reports.ReportModels.BillingRunReportAccountItemModel(x));
            var tarrifs =
                report.Tarrifs.Select(x => new Zentalia.Billing.Reports.ReportModels.BillingRunReportTarriffModel(x));
            var connectionTypes =
                report.ConnectionTypes.Select(x => new Zentalia.Billing.Reports.ReportModels.BillingRunReportConnectionTypeModel(x));
            var notBills =
                report.NotBills.Select(
                    x => new Zentalia.Billing.Reports.ReportModels.BillingRunReportNotBillModel(x));


            var editedInstallations = report.EditedInstallations.Select(x =>
                new Zentalia.Billing.Reports.ReportModels.EditedInstallationAfterRunEditModel(x));

            // The two installation lists are materialized with ToList because they are read twice:
            // as subreport data and by Any() for the suppress flags.
            var notPrintBillDigitalBillInstallationSubReport =
                report.Installations.Where(x => x.IsDigitalBill)
                    .Select(x => new Zentalia.Billing.Reports.ReportModels.BillingInstallationReportModel(x)).ToList();

            var notPrintBillZeroDebtInstallationSubReport =
                report.Installations.Where(x => x.IsZeroBill)
                    .Select(x => new Zentalia.Billing.Reports.ReportModels.BillingInstallationReportModel(x)).ToList();

            // Passes the report name, the main data sources, the data sources for each named
            // subreport, and the report parameters. When no installation is a zero bill,
            // SuppressZeroAmountBillInstallation is true, and the same holds for digital bills and
            // SuppressDigitalBillNotPrintBill.
            return ReportHelper.Instance.Load("BillingRunReport", new List<IEnumerable>
            {

                    new List<BillingRunReportModel>
                    {
                        new Zentalia.Billing.Reports.ReportModels.BillingRunReportModel(report),
                    },
                    ShareAPI.Instance.Currencies,
               }, new Dictionary<string, List<IEnumerable>>
               {
                        {
                                "AccountItemSubReport", new List<IEnumerable> {accountItems, ShareAPI.Instance.Currencies}
                            },
                            {
                                "TarrifSubReport", new List<IEnumerable> {tarrifs, ShareAPI.Instance.Currencies}
                            },
                            {
                                "ConnectionTypeSubReport", new List<IEnumerable> {connectionTypes, ShareAPI.Instance.Currencies}
                            },
                            {
                                "BillingCycleSubReport", new List<IEnumerable> {billingCycles}
                            },
                            {
                                "INNotBill", new List<IEnumerable> {notBills, billingCycles}
                            },
                            {
                                "EditedInstallations", new List<IEnumerable> {editedInstallations,billingCycles}
                            },
                            {
                                "NotPrintBillDigitalBillInstallationSubReport", new List<IEnumerable> {notPrintBillDigitalBillInstallationSubReport,ShareAPI.Instance.Currencies}
                            },

                            {
                                "NotPrintBillZeroDebtInstallationSubReport", new List<IEnumerable> {notPrintBillZeroDebtInstallationSubReport,}
                            }
                    }, new Dictionary<string, object>
               {
                   { "SuppressDigitalBillNotPrintBill", !notPrintBillDigitalBillInstallationSubReport.Any()},
                   { "SuppressZeroAmountBillInstallation", !notPrintBillZeroDebtInstallationSubReport.Any()},
               });
        }

        /// <summary>
        /// Any report name other than the two templates matches no case and returns null.
        /// </summary>
        public ReportDocument GetReadingReport(ReadingReportModel reportModel, string reportName)
        {
            ReportDocument report = null;
            if (reportModel == null) return null;

            var installations = reportModel.Installations;
            var installationMeters = reportModel.InstallationMeters;

            switch (reportName)
            {
                case "ReadingListReport_Template1":
                    // Template1 takes the installation meters as data for a subreport.
                    report = ReportHelper.Instance.Load(reportName,
                       new List<IEnumerable>
                       {
                        new List<ReadingReportModel>(){ reportModel },
                        installations,
                        ShareAPI.Instance.Currencies,
                       }, new Dictionary<string, List<IEnumerable>>
                        {
                        {
                        "InstallationMeterSubReport", new List<IEnumerable> {installationMeters}
                        }
                    });
                    break;

                case "ReadingListReport_Template2":
                    // Template2 has no subreport and takes the meters as a third main data source
                    // instead.
                    report = ReportHelper.Instance.Load("ReadingListReport_Template2",
                       new List<IEnumerable>
                       {
                        new List<ReadingReportModel>(){ reportModel },
                        installations,
                        installationMeters,
                        ShareAPI.Instance.Currencies,
                       }
                    );
                    break;
            }
            return report;
        }

        public List<BillingReadingList> BillingReadingList(BillingReadingSearch search)
        {
            // GET with the search filters, returning list rows rather than the report model of
            // BillingReadingReport.
            var request = new RestRequest(string.Format("{0}/BillingReadingList", resource));
            request.Parameters.AddRange(GetQueryParameters(search));

            return ExecuteRequest<List<BillingReadingList>>(request);
        }

        public List<BillingRunReportBillingCycleModel> BillingInvoiceSummary(BillingInvoiceSummaryReport param)
        {
            var request = new RestRequest("BillingReport/BillingInvoiceSummaryReport");
            // The invoice summary also gets a 10-minute timeout and returns per-cycle rows.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<BillingRunReportBillingCycleModel>>(request);
        }

        public List<TrialRunHistoryListModel> TrialRunHistory(TrialRunSearch search)
        {
            var request = new RestRequest(string.Format("{0}/TrialRunHistory", resource));
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<TrialRunHistoryListModel>>(request);
        }

        public TrialRun FindTrialBillRun(long Id)
        {
            // The id is a long here, unlike the int ids used by the other routes.
            var request = new RestRequest(resource + "/FindTrialRun/{Id}");
            request.AddParameter("Id", Id, ParameterType.UrlSegment);
            return ExecuteRequest<TrialRun>(request);
        }

        public List<BillingActionReport> BillingActionReport(string json)
        {
            // The json text is passed through unchanged as the argument to the inherited
            // DynamicExecuteProc.
            return DynamicExecuteProc<List<BillingActionReport>>("ReportBillingAction", json, 1);
        }
        public HangedBillingsOutface GetHangedBilling(HangedBillingSearch param)
        {

            // Both hanged-billing lookups send GET with filters built from their search objects.
            var request = new RestRequest(resource + "/HangedBillings", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<HangedBillingsOutface>(request);
        }

        public HangedBillGateWaySyncDataOutface GetHangedSyncBGDataBillings(BGSyncHangedBillingSearch param)
        {

            var request = new RestRequest(resource + "/HangedSyncBillGateWayData", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<HangedBillGateWaySyncDataOutface>(request);
        }

        public BillingInstallationsByBillingRunReportModel GetBillingInstallationForRunReportByBilling(
            Domain.Models.Billing billing,
            BillingCycle billingCycle,
            BillingInstallationSearchOption searchOption)
        {
            // Format strings are read once, up front, and shared by every row built below.
            var dateFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.MonthName];
            var shortDateFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate];
            var decimalFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Total];
            var totalDecimalFormat = FormatConsts.TotalDecimal;
            var currencies = ShareAPI.Instance.Currencies;

            // Paging is off so that every matching installation is fetched, because the totals
            // below count the whole list. The branch comes from the shared current branch.
            var search = new BillingInstallationSearchModel
            {
                Search = string.Empty,
                BillingCycleId = billingCycle.Id,
                BillingId = billing.Id,
                Option = searchOption,
                BranchId = ShareAPI.Instance.Branch.Id,
                Paging = new Paging { IsPaging = false }
            };
            // A null result becomes an empty list, so every count below becomes zero instead of
            // throwing.
            var billinginstallations
              = InstallationAPI.Instance.BillingInstallation(search) ?? new List<BillingInstallationListModel>();

            var installationsByBillingRunReportModel = new BillingInstallationsByBillingRunReportModel();
            installationsByBillingRunReportModel.BillingsByBillingRun = new List<BillingByBillingRun>
            {
                new BillingByBillingRun
                {
                    // NotPrintBillINs splits the list into two parts that together make up the
                    // whole. Example: 10 installations, 3 not printed, 2 digital with 1 of them
                    // not printed give print 7, not print 3, digital 2, digital print 1, digital
                    // not print 1.
                    Id = billing?.Id ?? 0, // Id parameter to hide crystal Id, not to take effect in this logic
                    BillingCycle = billingCycle.ToString(),
                    BillingDate = billing == null ? "-" : billing.BillingDate.ToString(dateFormat),
                    TotalInstallations = billinginstallations.Count.ToString(decimalFormat),
                    TotalPrintInvoice = billinginstallations.Where(x => !x.NotPrintBillINs()).Count().ToString(decimalFormat),
                    TotalNotPrintInvoice = billinginstallations.Where(x => x.NotPrintBillINs()).Count().ToString(decimalFormat),
                    TotalDigitalBillINs = billinginstallations.Where(x => x.IsDigitalBill == true).Count().ToString(decimalFormat),
                    TotalDigitalBillINsPrintInvoice = billinginstallations.Where(x => x.IsDigitalBill == true && !x.NotPrintBillINs()).Count().ToString(decimalFormat),
                    TotalDigitalBillINsNotPrintInvoice = billinginstallations.Where(x => x.IsDigitalBill == true && x.NotPrintBillINs()).Count().ToString(decimalFormat),
                }
            };
            // The currency is looked up by CurrencyId for each row; an id missing from the shared
            // list makes FirstOrDefault return null and the Format or Symbol access throws.
            installationsByBillingRunReportModel.BillingInstallationsByBillingRuns =
                billinginstallations.Select(x => new BillingInstallationsByBillingRun
                {
                    Id = x.Id, // Id parameter to hide crystal Id, not to take effect in this logic
                    InstallationNo = x.InstallationNo,
                    Customer = x.Customer,
                    CustomerType = x.CustomerType,
                    ConnectionType = x.ConnectionType,
                    InstallationType = x.InstallationType,
                    StartUseDate = x.StartUseDate.ToString(shortDateFormat),
                    InstallationStatus = ResourceHelper.Translate(x.InstallationStatus),
                    ReadingPosition = x.ReadingPosition,
                    PrintingPosition = x.PrintingPosition,
                    TotalDay = x.TotalDay.ToString(totalDecimalFormat),
                    TotalReading1 = x.TotalReading1.ToString(totalDecimalFormat),
                    TotalReading2 = x.TotalReading2.ToString(totalDecimalFormat),
                    TotalAmount = x.TotalAmount.ToString(currencies.FirstOrDefault(c => c.Id == x.CurrencyId).Format)
                                  + " " + currencies.FirstOrDefault(c => c.Id == x.CurrencyId).Symbol,
                    Note = x.Note,
                    BoxCode = x.BoxCode,
                    Feeder = x.Feeder,
                    Transformer = x.Transformer,
                    AddressText = x.AddressText,
                    BillingId = billing?.Id ?? 0,
                    Balance = x.Balance + currencies.FirstOrDefault(c => c.Id == x.CurrencyId).Symbol,
                    DigitalBill = x.IsDigitalBill,
                    BGIsPrintBill = x.BGIsPrintBill,
                    IsZeroBill = x.IsZeroBill,
                }).ToList();

            return installationsByBillingRunReportModel;
        }
        public List<Domain.Models.Billing> CountTotalInvoiceBillings(List<int> billingIds)
        {
            var request = new RestRequest(resource + "/UpdateBillingTotal", Method.PUT);
            // The body is a bare JSON array of billing ids, with a 5-minute timeout.
            request.Timeout = (int)TimeSpan.FromMinutes(5).TotalMilliseconds;

            request.AddJsonBody(billingIds);
            return ExecuteRequest<List<Domain.Models.Billing>>(request);

        }

        /// <summary>
        /// One row per installation, as produced by ReadingLists.
        /// </summary>
        public class ReadingList
        {
            public ReadingStatus Status { get; set; }
            public bool Ready { get; set; }
            /// <summary>
            /// The first meter of the installation's group; InstallationMeters holds all of them,
            /// this one included.
            /// </summary>
            public ReadingReport.ReadingReportItem InstallationReading { get; set; }
            public List<ReadingReport.ReadingReportItem> InstallationMeters { get; set; }
            public int BillingId { get; set; }
            public string BillingCycle { get; set; }
            public int Position { get; set; }
            /// <summary>
            /// Largest ReadingDigit among the installation's meters.
            /// </summary>
            public decimal Digit { get; set; }
            public string InstallationCode { get; set; }
        }

        /// <summary>
        /// Values start at 1, so the default value 0 is not a named member; ReadingLists sets only
        /// Reading.
        /// </summary>
        public enum ReadingStatus
        {
            Reading = 1,
            Input = 2,
            Save = 3,
            Edit = 4,
        }
    }
}
