/*
 * Builds on LongBaseAPILogic rather than BaseAPILogic and adds one GET listing the log entries for
 * a notification channel id.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    public class NotificationLogAPI : LongBaseAPILogic<NotificationLog, NotificationLogAPI>
    {
        public List<NotificationLog> GetLog(long NotificationChannalId)
        {
            // The channel id is formatted directly into the path after GetLog.
            RestRequest request = new RestRequest(string.Format("{0}/GetLog/{1}", resource, NotificationChannalId));
            request.AddUrlSegment("NotificationChannalId", NotificationChannalId);
            return this.ExecuteRequest<List<NotificationLog>>(request);
        }
    }
}
