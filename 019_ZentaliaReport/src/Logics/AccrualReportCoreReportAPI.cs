/*
 * Wraps the accrual report endpoints. Run posts a JSON parameter string to a fixed accrual-run
 * route and returns an int. Each other method passes a procedure name, the caller's JSON string, a
 * fixed number and false to the inherited DynamicReportStreamExecute, and returns the result as a
 * list of one report model.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using System;
using System.Collections.Generic;

namespace Zentalia.Report.Logics
{
    public class AccrualReportCoreReportAPI : BaseAPILogic<BaseModel, AccrualReportCoreReportAPI>
    {
        public AccrualReportCoreReportAPI()
        {
            // Sets the inherited resource field; Run does not read it and writes out its own full
            // route.
            resource = "AccrualReport";
        }

        public int Run(string param)
        {
            var request = new RestRequest("AccrualReport/AccrualRun", Method.POST);
            // TimeSpan.FromMinutes(10).TotalMilliseconds is 600000.0, so the cast hands RestSharp
            // the int 600000.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.AddJsonBody(param);
            return ExecuteRequest<int>(request);
        }

        public List<AccrualSummaryReportModel> AccrualSummary(string js)
        {
            return DynamicReportStreamExecute<List<AccrualSummaryReportModel>>("ReportAccuralSummary", js, 1, false);
        }

        public List<MTDStatisticByTariffReportModel> AccrualByTariff(string js)
        {
            // The four grouped accrual methods pass 5, the summary passes 1 and the two detail
            // methods pass 40.
            return DynamicReportStreamExecute<List<MTDStatisticByTariffReportModel>>("ReportAccrualByTariff", js, 5, false);
        }

        public List<MTDStatisticByTransformerReportModel> AccrualByTransformer(string js)
        {
            return DynamicReportStreamExecute<List<MTDStatisticByTransformerReportModel>>("ReportAccrualByTransformer", js, 5, false);
        }

        public List<MTDStatisticByConnectionTypeReportModel> AccrualByConnectionType(string js)
        {
            return DynamicReportStreamExecute<List<MTDStatisticByConnectionTypeReportModel>>("ReportAccrualByConnectionType", js, 5, false);
        }

        public List<MTDStatisticByCustomerTypeReportModel> AccrualByCustomerType(string js)
        {
            return DynamicReportStreamExecute<List<MTDStatisticByCustomerTypeReportModel>>("ReportAccrualByCustomerType", js, 5, false);
        }

        public List<AccrualDetailReportModel> AccrualDetail(string js)
        {
            // Has the same call shape as AccrualDetailByInstallation; only the procedure name and
            // the result type differ.
            return DynamicReportStreamExecute<List<AccrualDetailReportModel>>("ReportAccrualDetail", js, 40, false);
        }

        public List<AccrualDetailByInstallationReportModel> AccrualDetailByInstallation(string js)
        {
            return DynamicReportStreamExecute<List<AccrualDetailByInstallationReportModel>>("ReportAccrualDetailByInstallation", js, 40, false);
        }
    }
}
