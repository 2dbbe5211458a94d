/*
 * Reads audit history over REST in three ways: one record's history by table name and key,
 * histories filtered by a search model sent as query parameters, and request histories whose
 * ChangeJson text is expanded into a typed change-log list per entry. Every URL starts with the
 * inherited resource prefix, and every result comes from the inherited ExecuteCCRequest.
 */
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using RestSharp;
using System.Collections.Generic;
using MelneDor.Helpers;
using System.Linq;
using Newtonsoft.Json;

namespace MelneDor.Logics
{
    public class AuditrialAPILogic : LongBaseAPILogic<AuditTrail, AuditrialAPILogic>
    {
        public List<AuditTrail> GetAuditTrail(string tableName, int primaryKey)
        {
            // The UrlSegment parameters below fill both placeholders, so tableName "T1" and
            // primaryKey 12 give resource + "/T1/12/Histories".
            RestRequest request = new RestRequest(resource + "/{tablename}/{id}/Histories", RestSharp.Method.GET);
            request.AddHeader("Content-type", "application/json");
            request.AddParameter("tablename", tableName, ParameterType.UrlSegment);
            request.AddParameter("id", primaryKey, ParameterType.UrlSegment);

            return ExecuteCCRequest<List<AuditTrail>>(request);
        }

        public List<AuditTrail> GetAuditTrailByDate(AuditTrailHistorySearch search)
        {
            RestRequest request = new RestRequest(resource + "/Histories", RestSharp.Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));

            return ExecuteCCRequest<List<AuditTrail>>(request);
        }

        public RequestAuditTrailResponse GetRequestAuditTrail(RequestAuditTrailHistorySearch search)
        {
            RestRequest request = new RestRequest(resource + "/RequestHistories", RestSharp.Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));

            // A null response is replaced by an empty model, so neither the loop nor the caller
            // gets null. RequestAuditrails may still be null, and the null-conditional check skips
            // it.
            var model = ExecuteCCRequest<RequestAuditTrailResponse>(request) ?? new RequestAuditTrailResponse();
            if (model.RequestAuditrails?.Any() == true)
            {
                model.RequestAuditrails.ForEach(x =>
                {
                    // A null or malformed ChangeJson leaves that entry with no change logs.
                    try
                    {
                        // Empty text skips parsing. JSON text "null" deserializes to null and also
                        // becomes an empty list, so RequestChangeLogs is always set once the loop
                        // runs.
                        x.RequestChangeLogs = string.IsNullOrEmpty(x.ChangeJson)
                            ? new List<RequestChangeLog>()
                            : JsonConvert.DeserializeObject<List<RequestChangeLog>>(x.ChangeJson) ?? new List<RequestChangeLog>();
                    }
                    catch (JsonException)
                    {
                        x.RequestChangeLogs = new List<RequestChangeLog>();
                    }
                });
            }

            return model;
        }
    }
}
