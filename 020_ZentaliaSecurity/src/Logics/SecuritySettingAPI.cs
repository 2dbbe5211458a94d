/*
 * Adds two calls for bulk settings changes to the inherited security request logic. Each call
 * sends its input as a JSON body and returns the typed result that the inherited executor parses.
 */
using RestSharp;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Security.Logics
{
    public class SecuritySettingAPI : Zentalia.Base.Logics.SecurityAPILogic<Domain.Models.Setting, SecuritySettingAPI>
    {
        public List<Setting> UpdateSettings(List<Setting> settings)
        {
            var req = new RestRequest(resource + "/UpdateSettings", Method.POST);
            // Sends the whole list in one request rather than one request per setting.
            req.AddJsonBody(settings);
            return ExecuteRequest<List<Setting>>(req);
        }

        public bool ExtendPasswordExpireDate(int days)
        {
            var req = new RestRequest(resource + "/ExtendPasswordExpireDate", Method.PUT);
            // The day count goes as a bare JSON number, for example 30, not inside an object.
            req.AddJsonBody(days);
            return ExecuteRequest<bool>(req);
        }

    }
}
