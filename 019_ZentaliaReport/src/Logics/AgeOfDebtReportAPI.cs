/*
 * Fetches age-of-debt report data in two ways. The detail report sends a GET request to the
 * DebtReport/AgeDebtDetail endpoint through RestSharp. The summary reports hand a fixed procedure
 * name and the caller's js string to the inherited DynamicExecuteProc and return its typed list
 * unchanged. The class keeps no state of its own, so its methods can be called in any order.
 */
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using RestSharp;

namespace Zentalia.Report.Logics
{
    public class AgeOfDebtReportAPI : ReportAPILogic<BaseModel, AgeOfDebtReportAPI>
    {
        #region Properties ----------------------------------------------------------------------------------------

        #endregion

        #region AgeOfDebtReportAPI ---------------------------------------------------------------------------------
        #endregion

        #region AgeDebtDetail

        /// <summary>
        /// Turns the search object into query parameters through the inherited GetQueryParameters
        /// and sends them with the GET; the dynamic result is bound to the string return type at
        /// run time.
        /// </summary>
        public string AgeDebtDetail(AgeDebtDetailSearch param)
        {
            var request = new RestRequest("DebtReport/AgeDebtDetail", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param, ""));
            return ExecuteRequest<dynamic>(request);
        }

        #endregion

        #region AgeDebtSummaryByConnectionType

        public List<AgeDebtSummaryByConnectionTypeReportModel> AgeDebtSummaryByConnectionType(string js)
        {
            return DynamicExecuteProc<List<AgeDebtSummaryByConnectionTypeReportModel>>("ReportAgeDebtSummaryByConnectionType", js, 5);
        }

        #endregion

        #region AgeDebtSummaryByCustomerType

        public List<AgeDebtSummaryByCustomerTypeReportModel> AgeDebtSummaryByCustomerType(string js)
        {
            return DynamicExecuteProc<List<AgeDebtSummaryByCustomerTypeReportModel>>("ReportAgeDebtSummaryByCustomerType", js, 5);
        }

        #endregion

        /// <summary>
        /// Takes the same row model and third argument as AgeDebtSummaryByConnectionType; only the
        /// procedure name changes, gaining a _NewTemplate suffix.
        /// </summary>
        public List<AgeDebtSummaryByConnectionTypeReportModel> AgeDebtSummaryByConnectionType_NewTemplate(string js)
        {
            return DynamicExecuteProc<List<AgeDebtSummaryByConnectionTypeReportModel>>("ReportAgeDebtSummaryByConnectionType_NewTemplate", js, 5);
        }

        #region AgeDebtSummaryByCustomerType

        /// <summary>
        /// Mirrors AgeDebtSummaryByCustomerType, calling the _NewTemplate procedure with the same
        /// arguments.
        /// </summary>
        public List<AgeDebtSummaryByCustomerTypeReportModel> AgeDebtSummaryByCustomerType_NewTemplate(string js)
        {
            return DynamicExecuteProc<List<AgeDebtSummaryByCustomerTypeReportModel>>("ReportAgeDebtSummaryByCustomerType_NewTemplate", js, 5);
        }

        #endregion
    }
}
