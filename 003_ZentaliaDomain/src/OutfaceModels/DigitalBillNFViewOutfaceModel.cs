/*
 * Detail view of a single channel notification, adding the received date, creator, note, the rule
 * applied and the message bodies to the fields of the list row.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillNFViewOutfaceModel
    {
        public long Id { get; set; }
        public long NotifiChannelId { get; set; }
        public NotificationChannelStatus Status { get; set; }
        public DateTime TransDate { get; set; }
        public DateTime ReceivedDate { get; set; }
        public string CreateBy { get; set; }
        public string Note { get; set; }

        public int ChannelId { get; set; }

        public string Channel { get; set; }

        public string ChannelImageUrl { get; set; }

        public string AccountName { get; set; }

        public string NotificationRule { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Two extra message texts, one per language as named, kept apart from Message.
        /// </summary>
        public string SolrazoAppKhmerMessage { get; set; }

        public string SolrazoAppEnglishMessage { get; set; }
    }
}
