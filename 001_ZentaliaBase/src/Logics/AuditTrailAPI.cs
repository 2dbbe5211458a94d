/*
 * Reads audit trail entries from the REST service under this logic's resource path, either one
 * row's history by table and primary key, or a search whose fields become query parameters.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.Domain.Models;

namespace Zentalia.Base.Logics
{
    public class AuditTrailAPI : LongBaseAPILogic<AuditTrail, AuditTrailAPI>
    {
        public List<AuditTrail> GetAuditTrail(string tableName, int primaryKey)
        {
            RestRequest request = new RestRequest(resource + "/{tablename}/{id}/Histories", Method.GET);
            request.AddHeader("Content-type", "application/json");
            // Both values fill the URL placeholders, so table Orders with key 42 requests
            // resource/Orders/42/Histories.
            request.AddParameter("tablename", tableName, ParameterType.UrlSegment);
            request.AddParameter("id", primaryKey, ParameterType.UrlSegment);
            return ExecuteRequest<List<AuditTrail>>(request);
        }

        public List<AuditTrail> GetAuditTrailByDate(AuditTrailHistorySearch search)
        {
            RestRequest request = new RestRequest(resource + "/Histories", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<AuditTrail>>(request);
    }
}
}
