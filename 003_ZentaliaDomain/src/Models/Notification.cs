/*
 * Holds one notification pushed for a company. It records its type and trigger, a reference as the
 * pair RefType and RefId, the template and rule used, and subject and message texts in plain and
 * SolrazoApp KH and EN forms, along with its status. Per-channel deliveries hang off it as
 * NotificationChannel lists.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class Notification : LongBaseModel
    {
        public Notification()
        {
        }

        /// <summary>
        /// A copy constructor: Copier.CopyTo fills this new instance from source.
        /// </summary>
        public Notification(Notification source)
        {
            Copier.CopyTo<Notification>(source, this);
        }

        public int CompanyId { get; set; }
        public DateTime PushDate { get; set; }
        public NotificationType Type { get; set; }
        public TriggerType TriggerType { get; set; }
        public NotificationRefType RefType { get; set; }
        public long RefId { get; set; }
        public int TemplateId { get; set; }
        public int RuleId { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public int SolrazoAppTemplateId { get; set; }
        public string SolrazoAppSubjectKH { get; set; }
        public string SolrazoAppMessageKH { get; set; }
        public string SolrazoAppSubjectEN { get; set; }
        public string SolrazoAppMessageEN { get; set; }
        public NotificationStatus Status { get; set; }
        public long ParentId { get; set; }
        public int ConsumerId { get; set; }
        public int TransformerId { get; set; }
        public string Note { get; set; }
        public NotificationTemplate Template { get; set; }
        public NotificationRule Rule { get; set; }
        public Consumer Consumer { get; set; }
        /// <summary>
        /// Details and NotificationChannels are both NotificationChannel lists with no initializer,
        /// so each is null until assigned.
        /// </summary>
        public List<NotificationChannel> Details { get; set; }
        public List<NotificationChannel> NotificationChannels { get; set; }
        /// <summary>
        /// GroupTemplate has no id property here, unlike Template, Rule and Consumer, which pair
        /// with TemplateId, RuleId and ConsumerId.
        /// </summary>
        public ConsumerChannelGroup GroupTemplate { get; set; }
    }
}
