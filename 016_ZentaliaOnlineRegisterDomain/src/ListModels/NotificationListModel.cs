/*
 * Notification row for list views, keyed by a long id and built from a SolrazoAppNotification. It
 * records seen and read flags with optional timestamps, an exception flag, and a reference id with
 * its action type. A companion type carries only a reference id and type.
 */
using System;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class NotificationListModel : LongBaseListModel
    {
        public NotificationListModel() { }
        public NotificationListModel(SolrazoAppNotification source) : base(source) { }

        public string Title { get; set; }
        public string Body { get; set; }
        public string ActionType { get; set; }
        public bool IsSeen { get; set; }
        public DateTime? SeenDate { get; set; }
        public bool IsRead { get; set; }
        public bool IsException { get; set; }
        public DateTime? ReadDate { get; set; }
        public DateTime NotificationDate { get; set; }
        public string RefId { get; set; }
        public FCMActionType RefType { get; set; }
        public ServiceRef? ServiceRef { get; set; }
    }

    public class NoticationMetaData
    {
        /// <summary>
        /// RefId is typed as object here, unlike the string in the row above, so any value can be
        /// stored in it.
        /// </summary>
        public object RefId { get; set; }
        public FCMActionType RefType { get; set; }
    }
}
