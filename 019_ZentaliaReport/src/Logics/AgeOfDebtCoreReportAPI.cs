/*
 * Exposes one age-of-debt consumer detail report by passing a procedure name, the caller's JSON
 * string and the number 15 to the inherited DynamicExecuteProc.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Logics
{
    public class AgeOfDebtCoreReportAPI : BaseAPILogic<BaseModel, AgeOfDebtCoreReportAPI>
    {
        public List<AgeDebtConsumerDetailReportModel> AgeDebtConsumerDetail(string js)
        {
            return DynamicExecuteProc<List<AgeDebtConsumerDetailReportModel>>("ReportAgeDebtConsumerDetail", js, 15);
        }
    }
}
