/*
 * Message shapes for FCM pushes. FCMessage targets a topic or user with an action type and
 * optional metadata. FCMSubscriptionModel binds registration tokens to a topic. FCMsgQueueModel is
 * a queued notification entry tied to an issue ticket and a request status.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class FCMessage
    {
        public string Topic { get; set; }
        public string Title { get; set; } = "";
        public string Body { get; set; } = "";
        public int UserId { get; set; }
        public FCMActionType ActionType { get; set; }
        public object? MetaData { get; set; }
    }
    public class FCMSubscriptionModel
    {
        public List<string> RegistrationTokens { get; set; }
        public string Topic { get; set; }
    }

    public class FCMsgQueueModel
    {
        public long IssueTicketId { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        /// <summary>
        /// New queue entries start with no exception and a NotificationRefId of 0.
        /// </summary>
        public bool IsException { get; set; } = false;
        public long NotificationRefId { get; set; } = 0;
        public RequestStatus RequestStatus { get; set; }
        public int UserId { get; set; }
        public FCMActionType ActionType { get; set; }
        public DateTime NotificationDate { get; set; }
    }

    /// <summary>
    /// for inquiry progress action
    /// </summary>
    public class RequestProgressMetaData : FCMsgQueueModel
    {
        /// <summary>
        /// Adds nothing to FCMsgQueueModel; the empty constructor only allows parameterless
        /// creation.
        /// </summary>
        public RequestProgressMetaData()
        {
        }
    }
}
