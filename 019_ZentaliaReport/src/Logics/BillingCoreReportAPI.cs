/*
 * Exposes one adjust-transaction report by passing its procedure name, the caller's JSON string
 * and 15 to the inherited DynamicExecuteProc, and returns the typed list.
 */
using System.Collections.Generic;
using Zentalia.Domain.ReportModels;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Logics
{
    public class BillingCoreReportAPI : BaseAPILogic<BaseModel, BillingCoreReportAPI>
    {
        public List<AdjustTransactionReportModel> AdjustTransactionDynamicReport(string js)
        {
            return DynamicExecuteProc<List<AdjustTransactionReportModel>>("ReportAdjustTransaction", js, 15);
        }
    }
}
