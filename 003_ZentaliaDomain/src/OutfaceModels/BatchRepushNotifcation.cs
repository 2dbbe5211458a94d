/*
 * Shapes a batch request to push notifications again and the summary returned after it. Each
 * RePushNotificationOutface points at a notification channel record, its reference type, id and
 * process, and the target channel account. The response reports skipped and re-pushed totals with
 * a list of company ids.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BatchRepushNotificaiton
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can add entries without creating
        /// them first.
        /// </summary>
        public List<RePushNotificationOutface> Repushs { get; set; } = new List<RePushNotificationOutface>();
        public List<int> PushToChannelIds { get; set; } = new List<int>();
    }

    public class RePushNotificationOutface
    {
        public long NotificationChannelId { get; set; }
        public long LastBaseNotificationId { get; set; }
        public NotificationRefType RefType { get; set; }
        public BGNotificationProcess Process { get; set; }
        public long RefId { get; set; }
        public int ChannelId { get; set; }
        /// <summary>
        /// Account fields default to empty strings, not null, when not assigned.
        /// </summary>
        public string AccountId { get; set; } = string.Empty;
        public string AccountName { get; set; } = string.Empty;
    }

    public class RepushNotificationResponseOutface
    {
        public List<int> CompanyIds { get; set; }
        public int TotalSkipNotification { get; set; }
        public int TotalRepushNotification { get; set; }
    }
}
