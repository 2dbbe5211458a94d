/*
 * Provides general-ledger reports. The daily journal entry report goes through the streamed
 * DynamicReportStreamExecute with 40 and true. The daily, monthly and yearly ledger reports go
 * through DynamicExecuteProc with 5. Each method forwards the caller's js string unchanged and
 * returns the typed rows as the procedure gives them.
 */
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Logics
{
    public class GLReportAPI : ReportAPILogic<BaseModel, GLReportAPI>
    {
        #region DailyJournalEntryReport -----------------------------------------------------------------------------------

        /// <summary>
        /// The only method here that uses the streamed executor; its third argument of 40 matches
        /// the 12-month installation history reports.
        /// </summary>
        public List<DailyJournalEntryReportModel> DailyJournalEntryDynamicReport(string js)
        {
            return DynamicReportStreamExecute<List<DailyJournalEntryReportModel>>("ReportJournalEntry", js, 40, true);
        }

        #endregion

        #region DailyGeneralLedgerReport -----------------------------------------------------------------------------------

        public List<DailyGeneralLedgerReportModel> DailyGeneralLedgerDynamicReport(string js)
        {
            return DynamicExecuteProc<List<DailyGeneralLedgerReportModel>>("ReportDailyGeneralLedger", js, 5);
        }

        #endregion

        #region MonthlyGeneralLedgerReport -----------------------------------------------------------------------------------

        /// <summary>
        /// The daily, monthly and yearly variants differ only in procedure name and row model.
        /// </summary>
        public List<MonthlyGeneralLedgerReportModel> MonthlyGeneralLedgerDynamicReport(string js)
        {
            return DynamicExecuteProc<List<MonthlyGeneralLedgerReportModel>>("ReportMonthlyGeneralLedger", js, 5);
        }

        #endregion

        #region YearlyGeneralLedgerReport -----------------------------------------------------------------------------------

        public List<YearlyGeneralLedgerReportModel> YearlyGeneralLedgerDynamicReport(string js)
        {
            return DynamicExecuteProc<List<YearlyGeneralLedgerReportModel>>("ReportYearlyGeneralLedger", js, 5);
        }

        #endregion
    }
}
