/*
 * Manages sessions from the desktop client. It signs a session out with a short timeout and
 * reports success as a bool. It can log a session to a local file and asks the server to terminate
 * a session.
 */
using RestSharp;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Security.Logics
{
    public class UserSessionAPI : Zentalia.Base.Logics.GUISecurityAPILogic<UserSession, UserSessionAPI>
    {
        public bool SignOut(System.Guid id, string logOutBy)
        {
            // Uses its own client instead of the inherited executor, so the 3000 ms (3 second)
            // timeout applies only to sign-out.
            RestClient restClient = new RestClient(BaseUrl);
            restClient.Timeout = 3000;

            var req = new RestRequest(resource + "/SignOut/{id}/{logOutBy}", Method.POST);
            req.AddParameter("id", id, ParameterType.UrlSegment);
            req.AddParameter("logOutBy", logOutBy, ParameterType.UrlSegment);
            IRestResponse<UserSession> response = restClient.Execute<UserSession>(req);

            // Only 200 or 204 counts as success. Any other status gives false, including the zero
            // status that a failed or timed-out call reports.
            if (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.NoContent)
                return true;
            return false;
        }

        public void WriteFailSessionSignOut(UserSession userSession)
        {
            Base.Helpers.JsonNetSerializer serializer = new Base.Helpers.JsonNetSerializer();
            string json = serializer.Serialize(userSession);

            // Appends one JSON line per call to session.txt in the startup folder, creating the
            // file if it is missing.
            System.IO.File.AppendAllLines(System.Windows.Forms.Application.StartupPath + "/session.txt", new string[] { json });
        }

        public void TerminateActiveSession(UserSession userSession)
        {
            var req = new RestRequest(resource + "/TerminateSession", Method.PUT);
            req.AddJsonBody(userSession);
            // The returned bool is discarded, so the caller gets no result from this call.
            ExecuteRequest<bool>(req);
        }
    }
}
