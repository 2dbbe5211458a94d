/*
 * A flat row for one notification, whose user, branch and stations arrive as display text, not
 * ids.
 */
using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A staff-app notification as the notification list shows it.
    /// </summary>
    public class MobileNotificationListModel : LongBaseListModel
    {
        public long MobileNotificatinoDetailId { get; set; }
        public MobileNotificationType MobileNotificationType { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        public string User { get; set; }
        public string UserProfileUrl { get; set; }
        public string Branch { get; set; }
        public string Station { get; set; }
        public string ToStation { get; set; }
        /// <summary>
        /// NotificationDate reads DateTime.MinValue until it is set.
        /// </summary>
        public DateTime NotificationDate { get; set; }
        public bool IsRead { get; set; }
        /// <summary>
        /// MetaData is plain text, passed on as given.
        /// </summary>
        public string MetaData { get; set; }
    }
}
