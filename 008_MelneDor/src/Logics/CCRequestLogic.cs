/*
 * Passes request searches on to singleton API logics: next-status lookups go to RequestAPILogic,
 * and manual transition reports go to ReportSourceAPILogic.
 */
using System.Collections.Generic;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Report.Logics;

namespace MelneDor.Logics
{
    /// <summary>
    /// The actions and reports offered for the selected requests.
    /// </summary>
    public class CCRequestLogic : LongBaseAPILogic<Request, CCRequestLogic>
    {
        public NextStatusReturnModel GetNextStatusTransitionList(GetNextStatusTransitionOutface search)
        {
            // Nothing is cached or changed here; the reply is returned as the request service
            // gives it.
            return RequestAPILogic.Instance.GetNextStatusTransition(search);
        }

        public List<SpecificTransitionReportSource> GetRequestReportTransitionProcessManual(SpecificTransitionReportSearch search, int serviceId)
        {
            return ReportSourceAPILogic.Instance.GetSpecificTransitionReportSource(search);
        }
    }
}
