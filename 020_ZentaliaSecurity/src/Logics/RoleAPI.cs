/*
 * A role client that adds one report query to the inherited security request logic.
 */
using RestSharp;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Security.Logics
{
    public class RoleAPI : Zentalia.Base.Logics.SecurityAPILogic<Domain.Models.Role, RoleAPI>
    {
        public Domain.ReportModels.RolePermissionReportModel RolePermissionReportAPI(RolePermissionSearch param)
        {
            // Builds on the inherited resource path, so the report URL sits under whatever base
            // path the parent sets.
            var req = new RestRequest(resource + "/RolePermissionReport", Method.GET);
            req.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<Domain.ReportModels.RolePermissionReportModel>(req);
        }
    }
}
