/*
 * Notification filter by an IsParent flag, consumer, company, optional trigger type and status,
 * and a date span; unset dates stay DateTime.MinValue.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class NotificationSearch : BasicSearchModel
    {
        public bool IsParent { get; set; }
        public int ConsumerId { get; set; }
        public int CompanyId { get; set; }
        public TriggerType? TriggerType { get; set; }
        public NotificationStatus? Status { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

    }
}
