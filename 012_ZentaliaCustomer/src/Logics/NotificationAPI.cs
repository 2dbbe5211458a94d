/*
 * REST client for notifications built on LongBaseAPILogic, which supplies the resource path and
 * ExecuteRequest. The detail calls address the NotificationChannel resource directly. Retry and
 * the digital bill view go under this API's own resource.
 */
using RestSharp;
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// Notification requests: the inherited LongBaseAPILogic calls, and the channels (one per
    /// consumer and channel) a notification was sent through.
    /// </summary>
    public class NotificationAPI : LongBaseAPILogic<Notification, NotificationAPI>
    {
        public List<NotificationChannelListModel> ListNotificationDetail(long notificationId)
        {
            // The list is filtered by the notification id, which is sent as a query string
            // parameter.
            var request = new RestRequest($"{nameof(NotificationChannel)}/List", Method.GET);
            request.AddParameter("NotificationId", notificationId, ParameterType.QueryString);
            return ExecuteRequest<List<NotificationChannelListModel>>(request);
        }

        public NotificationChannelListModel FindNotificationDetail(long id)
        {
            // The doubled braces give a literal {id} placeholder in the path, which the UrlSegment
            // parameter below replaces with the value.
            var request = new RestRequest($"{nameof(NotificationChannel)}/{{id}}", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            return ExecuteRequest<NotificationChannelListModel>(request);
        }

        /// <summary>Sends the channel's message again.</summary>
        public NotificationChannel Retry(NotificationChannel notificationChannel)
        {
            var request = new RestRequest($"{resource}/Retry", Method.POST);
            request.AddJsonBody(notificationChannel);
            return ExecuteRequest<NotificationChannel>(request);
        }

        public DigitalBillNFViewOutfaceModel GetDigitalBillNFView(long notificationId, long notificationChannelId)
        {
            // Both placeholders are filled from UrlSegment parameters. For example, notification
            // 12 and channel 3 give the path 12/DigitalBillNFView/3 under the resource.
            var request = new RestRequest($"{resource}/{{id}}/DigitalBillNFView/{{channelId}}", Method.GET);
            request.AddParameter("id", notificationId, ParameterType.UrlSegment);
            request.AddParameter("channelId", notificationChannelId, ParameterType.UrlSegment);
            return ExecuteRequest<DigitalBillNFViewOutfaceModel>(request);
        }
    }
}
