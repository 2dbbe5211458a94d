/*
 * Carries one notification channel record of a digital bill for an account: its channel ids,
 * parent notification id, status, submit date, hanged flag and note. A payload type with no
 * members sits beside it.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillNotificationChannelOutface
    {
        public string AccountId { get; set; }
        public string AccountName { get; set; }
        public int ChannelId { get; set; }
        public bool IsHanged { get; set; }
        public long NotificationChannelId { get; set; }
        public long ParentNotificationId { get; set; }
        public NotificationChannelStatus Status { get; set; }
        public DateTime SubmitDate { get; set; }
        public string Note { get; set; }
    }

    public class OmmdSpecialDayDetailQueuePayload
    {
    }
}
