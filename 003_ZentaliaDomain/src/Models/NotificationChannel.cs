/*
 * Tracks the delivery of one notification to one account on one channel. NotificationId ties it to
 * its Notification, ChannelId and Channel name the channel, and Status and DeliveredDate record
 * the outcome.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    public class NotificationChannel : LongBaseModel
    {
        public NotificationChannel() { }

        /// <summary>
        /// A copy constructor: Copier.CopyTo fills this new instance from source.
        /// </summary>
        public NotificationChannel(NotificationChannel source)
        {
            Copier.CopyTo<NotificationChannel>(source, this);
        }

        public int ConsumerId { get; set; }
        public int TransformerId { get; set; }
        public long NotificationId { get; set; }
        public int ChannelId { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// AccountName and Note start empty rather than null, while AccountId has no default.
        /// </summary>
        public string AccountName { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public long ParentId { get; set; }
        public NotificationChannelStatus Status { get; set; }
        public DateTime DeliveredDate { get; set; }
        public Channel Channel { get; set; }
    }
}
