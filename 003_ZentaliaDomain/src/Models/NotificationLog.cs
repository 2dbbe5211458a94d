/*
 * Logs one status change of a notification channel: the stage name, the time, and the move from
 * FromStatus to ToStatus, both NotificationChannelOutfaceStatus values.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class NotificationLog : LongBaseModel
    {
        public long NotificationId { get; set; }
        public long NotificationChannelId { get; set; }
        public DateTime LogDate { get; set; }
        public string Stage { get; set; }
        public NotificationChannelOutfaceStatus FromStatus { get; set; }
        public NotificationChannelOutfaceStatus ToStatus { get; set; }
    }
}
