using System.Collections.Generic;
using RestSharp;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;

namespace MelneDor.Report.Logics
{
    /// <summary>
    /// Client for report object titles; every call here is a synchronous GET even where the method
    /// name ends in Async.
    /// </summary>
    public class ReportObjectTitleAPILogic : BaseAPILogic<ReportObjectTitle, ReportObjectTitleAPILogic>
    {
        /// <summary>
        /// Determines whether the specified entity is exist.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Found</returns>
        public ReportObjectTitleIsExistOutface IsExistsReportTitleAsync(ReportObjectTitle entity)
        {
            // The route keeps the Async suffix, so renaming the method must not change this
            // string.
            var request = new RestRequest(resource + "/IsExistsReportTitleAsync", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(entity, ""));

            var linesMapped = ExecuteCCRequest<ReportObjectTitleIsExistOutface>(request);

            return linesMapped;
        }
        /// <summary>
        /// Gets the object title for report activity.
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public List<ReportFilter> GetObjTitleForReportActivityAsync(int companyId)
        {
            // companyId is sent as a URL segment, not a query parameter, and the placeholder name
            // must match the AddParameter name exactly.
            var request = new RestRequest(resource + "/ObjTitleForReportActivity/{companyId}", Method.GET);
            request.AddParameter("companyId", companyId, ParameterType.UrlSegment);
            return ExecuteCCRequest<List<ReportFilter>>(request);
        }

        /// <summary>
        /// Gets a new report object title with default data.
        /// </summary>
        /// <returns></returns>
        public ReportObjectTitle AddingAsync()
        {
            // Sends no parameters; the server supplies the default field values for a new title,
            // so nothing is persisted by this call.
            var request = new RestRequest(resource + "/Adding", Method.GET);

            return ExecuteCCRequest<ReportObjectTitle>(request);
        }
    }
}
