/*
 * Fetches audit-history records from the core API, either for one row named by its table and key
 * or through a date search whose fields become query-string parameters.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.SearchModels;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class AuditTrailAPI : LongBaseAPILogic<AuditTrail, AuditTrailAPI>
    {
        public List<AuditTrail> GetAuditTrail(string tableName, int primaryKey)
        {
            // With resource "AuditTrail", table "Customer" and key 5, the request targets
            // AuditTrail/Customer/5/Histories.
            var request = new RestRequest(resource + "/{tablename}/{id}/Histories", Method.GET);
            request.AddHeader("Content-type", "application/json");
            request.AddParameter("tablename", tableName, ParameterType.UrlSegment);
            request.AddParameter("id", primaryKey, ParameterType.UrlSegment);
            return ExecuteRequest<List<AuditTrail>>(request);
        }
        public List<AuditTrail> GetAuditTrailByDate(AuditTrailHistorySearch search)
        {
            var request = new RestRequest(resource + "/Histories", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<AuditTrail>>(request);
        }
    }
}
