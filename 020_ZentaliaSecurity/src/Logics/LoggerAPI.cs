/*
 * Reads log entries from a separate logger service. The constructor points the inherited request
 * logic at the configured logger URL, and each query builds a GET request and passes it to the
 * inherited executor.
 */
using RestSharp;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Security.Logics
{
    public class LoggerAPI : Zentalia.Base.Logics.BaseAPILogic<Domain.Models.BaseModel, LoggerAPI>
    {
        public LoggerAPI()
        {
            BaseUrl = new System.Uri(Base.BaseModules.LocprivaViable.LoggerUrl);
        }

        public List<Logger> GetLoggers(LoggerSearch param)
        {
            var req = new RestRequest("/Logger", Method.GET);
            // Turns the search object's values into query-string parameters that filter the list.
            req.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<Logger>>(req);
        }

        public Logger Find(System.Guid id)
        {
            var req = new RestRequest("/Logger/{id}", Method.GET);
            // The Guid fills the {id} placeholder in the path.
            req.AddParameter("id", id, ParameterType.UrlSegment);
            return ExecuteRequest<Logger>(req);
        }
    }
}
