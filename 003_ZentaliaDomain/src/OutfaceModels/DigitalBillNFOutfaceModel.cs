/*
 * Represents one row of a notification list, tying a notification channel record to its
 * transaction date, subject, account, channel display details and a NotificationChannelStatus.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillNFOutfaceModel
    {
        public long Id { get; set; }
        public long NotiChannelId { get; set; }
        public DateTime TransDate { get; set; }
        public string Subject { get; set; }
        public string AccountName { get; set; }
        public int ChannelId { get; set; }
        public string Channel { get; set; }
        public string ChannelImage { get; set; }
        public NotificationChannelStatus Status { get; set; }
    }
}
