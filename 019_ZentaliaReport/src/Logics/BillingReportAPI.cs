/*
 * Serves billing reports by handing a fixed procedure name and the caller's js string to an
 * inherited executor, then returning the typed list. Most methods return the rows unchanged. The
 * installation methods turn numeric status codes into translated text through the enum Translate
 * helper, and the zero-bill report also re-sorts its rows. The active-energy detail report swaps
 * an empty result for one placeholder row. Two methods use the streamed DynamicReportStreamExecute
 * with false as its last argument instead of DynamicExecuteProc.
 */
using System.Collections.Generic;
using System.Linq;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Logics
{
    public class BillingReportAPI : ReportAPILogic<Domain.Models.BaseModel, BillingReportAPI>
    {
        #region AdjustTransactionDynamicReport
        public List<AdjustTransactionReportModel> AdjustTransactionDynamicReport(string js)
        {
            return DynamicExecuteProc<List<AdjustTransactionReportModel>>("ReportAdjustTransaction", js, 1);
        }

        #endregion

        #region AdjustReadingReport

        public List<AdjustReadingReportModel> AdjustReadingReport(string js)
        {
            return DynamicExecuteProc<List<AdjustReadingReportModel>>("ReportAdjustReading", js, 10);
        }

        #endregion

        #region AdjustConsumptionReport
        public List<AdjustConsumptionReportModel> AdjustConsumptionReport(string js)
        {
            return DynamicExecuteProc<List<AdjustConsumptionReportModel>>("ReportAdjustConsumption", js, 10);
        }
        #endregion

        #region ReverseBillDetailReport

        public List<ReverseBillDetailReportModel> ReverseBillDetailReport(string js)
        {
            return DynamicExecuteProc<List<ReverseBillDetailReportModel>>("ReportReverseBillDetail", js, 10);
        }

        #endregion

        #region InstallationZeroBill

        public List<InstallationZeroBillReportModel> InstallationZeroBillReport(string js)
        {
            var result = DynamicExecuteProc<List<InstallationZeroBillReportModel>>("ReportInstallationZeroBill", js, 10);
            if (result.Any())
            {
                // Casts each row's numeric Status to InstallationStatus and stores the translated
                // name in StatusString, updating the rows in place.
                result.ForEach(result1 => result1.StatusString = ((InstallationStatus)result1.Status).Translate());
            }
            // Sorts by BranchCode ascending, then ZeroBill descending, then InstallationCode
            // ascending, so within one branch the rows with a greater ZeroBill value come first
            // and equal values fall back to code order; ToList builds a new list for the caller.
            return result.OrderBy(x => x.BranchCode).ThenByDescending(x => x.ZeroBill).ThenBy(x => x.InstallationCode).ToList();
        }

        #endregion

        #region InstallationNotBill

        public List<InstallationNotBillReportModel> InstallationNotBillInMonthReport(string js)
        {
            var result = DynamicExecuteProc<List<InstallationNotBillReportModel>>("ReportInstallationNotBill", js, 10);
            if (result.Any())
            {
                result.ForEach(r =>
                {
                    // Both codes are cast to their enums and translated, and the rows keep the
                    // order the procedure returned because this method does not sort.
                    r.IgnoreTypeString = ((BillingIgnoreType) r.IgnoreType).Translate();
                    r.InstallationStatusString = ((InstallationStatus) r.InstallationStatus).Translate();
                });
            }
            return result;
        }

        #endregion

        #region InstantBillDetail

        public List<InstantBillDetailReportModel> InstantBillDetail(string js)
        {
            return DynamicExecuteProc<List<InstantBillDetailReportModel>>("ReportInstantBillDetail", js, 10);
        }

        #endregion

        #region ActiveEnergyBillDetailReport

        public List<ActiveEnergyBillDetailReportModel> ActiveEnergyBillDetailReport(string js)
        {
            var result = DynamicReportStreamExecute<List<ActiveEnergyBillDetailReportModel>>("ReportActiveEnergyBillDetail", js, 10, false);

            // When the query returns no rows, one row with BranchId 0 and every other field at its
            // default is added, so callers get a single placeholder row instead of an empty list;
            // a null result is passed through as null.
            if (result != null && !result.Any())
            {
                result.Add(new ActiveEnergyBillDetailReportModel { BranchId = 0 });
            }
            return result;
        }

        #endregion

        #region InstallationInvoiceDynamicReport

        public List<InstallationInvoiceReportModel> InstallationInvoiceDynamicReport(string js)
        {
            // Unlike ActiveEnergyBillDetailReport, this method returns an empty result as empty.
            return DynamicReportStreamExecute<List<InstallationInvoiceReportModel>>("ReportInstallationInvoice", js, 10, false);
        }

        #endregion
    }
}
