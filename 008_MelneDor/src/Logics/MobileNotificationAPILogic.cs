/*
 * Wraps notification endpoints of the REST service: counting unseen notifications from a
 * search-style object, marking a user's notifications seen, reading one notification's meta info,
 * and marking notifications read or read-and-seen in bulk. Each method builds one request on the
 * inherited resource path and returns what ExecuteCCRequest yields for the requested type.
 */
using MelneDor.Domain.Models;
using System.Collections.Generic;
using RestSharp;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;

namespace MelneDor.Logics
{
    public class MobileNotificationAPILogic : LongBaseAPILogic<MobileNotification, MobileNotificationAPILogic>
    {
        public int CountUnseenNotification(CountUnSeenNotification countUnSeen)
        {
            RestRequest request = new RestRequest(resource + "/CountUnseenNotification", RestSharp.Method.GET);
            request.Parameters.AddRange(GetQueryParameters(countUnSeen));
            return ExecuteCCRequest<int>(request);
        }

        public List<MobileNotificationDetail> SubmitUnseenNotification(int userId)
        {
            RestRequest request = new RestRequest(resource + "/{userId}/SubmitUpdateSeenNotificationStatus", RestSharp.Method.POST);
            request.AddParameter("userId", userId, ParameterType.UrlSegment);
            return ExecuteCCRequest<List<MobileNotificationDetail>>(request);
        }

        public NotificationMetaInfo GetNotificationMetaInfo(long NotificationId)
        {
            RestRequest request = new RestRequest(resource + "/NotificationMetaInfo/{NotificationId}", RestSharp.Method.GET);
            request.AddParameter("NotificationId", NotificationId, ParameterType.UrlSegment);
            return ExecuteCCRequest<NotificationMetaInfo>(request);
        }

        public List<MobileNotificationDetail> SubmitIsReadNotification(List<long> notificationIds)
        {
            RestRequest request = new RestRequest(resource + "/SubmitUpdateReadNotificationStatus", RestSharp.Method.POST);
            // Each id becomes its own repeated query parameter, so ids 3 and 7 give
            // ?notificationIds=3&notificationIds=7. An empty list sends none, and a null list
            // throws before any request goes out.
            notificationIds.ForEach(x => 
            {
                request.AddParameter("notificationIds", x, ParameterType.QueryString);
            });
            return ExecuteCCRequest<List<MobileNotificationDetail>>(request);
        }

        public List<MobileNotificationDetail> SubmitReadAndSeenNotifications(SubmitReadAndSeenNotification submit)
        {
            // Unlike the query-based calls above, this one sends the whole submit object as a JSON
            // body over PUT.
            RestRequest request = new RestRequest(resource + "/SubmitReadAndSeenNotification", RestSharp.Method.PUT);
            request.AddJsonBody(submit);
            return ExecuteCCRequest<List<MobileNotificationDetail>>(request);
        }
    }
}
