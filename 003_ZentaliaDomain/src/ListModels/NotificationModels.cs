/*
 * Row models for notification lists: consumer channel links, channel groups, logs, notifications,
 * per-channel deliveries, templates, rules and rule details. The log, notification and channel
 * rows derive from LongBaseListModel; the others derive from BaseListModel. Each one except
 * NotificationRuleDetailModel pairs a parameterless constructor with one that hands the domain
 * entity to the base constructor. No member computes anything, so every value is what the caller
 * assigned.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class ConsumerChannelListModel : BaseListModel
    {
        public ConsumerChannelListModel() : base() { }

        public ConsumerChannelListModel(ConsumerChannel channel) : base(channel)
        {
        }

        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string Branch { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// One string for all of a consumer's channels, where NotificationConsumerModel holds them
        /// as a List&lt;string&gt;.
        /// </summary>
        public string Channels { get; set; }
        public ConsumerChannelStatus Status { get; set; }
        /// <summary>
        /// Non-nullable, so a consumer that was never linked still carries default(DateTime) unless
        /// set.
        /// </summary>
        public DateTime LastLinkDate { get; set; }
    }

    public class ConsumerChannelGroupListModel : BaseListModel
    {

        public ConsumerChannelGroupListModel() : base() { }

        public ConsumerChannelGroupListModel(ConsumerChannelGroup model) : base(model)
        {
        }

        public string Company { get; set; }
        public string Branch { get; set; }
        public DateTime RowDate { get; set; }
        public string Name { get; set; }
        public ConsumerChannelGroupType Type { get; set; }
        /// <summary>
        /// A stored count; this class does not derive it from any member list.
        /// </summary>
        public int TotalConsumer { get; set; }
        public string Note { get; set; }
    }

    public class NotificationLogListModel : LongBaseListModel
    {
        public NotificationLogListModel() : base() { }

        public NotificationLogListModel(NotificationLog model) : base(model)
        {
        }

        public DateTime LogDate { get; set; }
        public string Stage { get; set; }
        /// <summary>
        /// FromStatus and ToStatus record one status change of a notification channel, stamped with
        /// LogDate and Stage.
        /// </summary>
        public NotificationChannelStatus FromStatus { get; set; }
        public NotificationChannelStatus ToStatus { get; set; }
    }

    public class NotificationListModel : LongBaseListModel
    {
        public NotificationListModel() : base() { }

        public NotificationListModel(Notification pt) : base(pt)
        {
        }

        public DateTime PushDate { get; set; }
        public NotificationType Type { get; set; }
        public TriggerType TriggerType { get; set; }
        /// <summary>
        /// Each related record appears as an int id with a string beside it, such as TransformerId
        /// and Transformer or ConsumerId and Consumer.
        /// </summary>
        public int TransformerId { get; set; }
        public string Transformer { get; set; }
        public int ConsumerId { get; set; }
        public string Consumer { get; set; }
        /// <summary>
        /// Template and Rule are plain strings here, not references to
        /// NotificationTemplateListModel or NotificationRuleListModel.
        /// </summary>
        public string Template { get; set; }
        public string Rule { get; set; }
        public string Subject { get; set; }
        public string Note { get; set; }
        public NotificationStatus Status { get; set; }
        public string CreateBy { get; set; }
    }

    public class NotificationChannelListModel : LongBaseListModel
    {
        public NotificationChannelListModel() : base() { }

        public NotificationChannelListModel(NotificationChannel nc) : base(nc)
        {
        }
        /// <summary>
        /// DeliveredDate and RowDate are two separate non-nullable dates, so an undelivered row
        /// still holds a DeliveredDate value.
        /// </summary>
        public DateTime DeliveredDate { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Per-language subject and message for the app channel; used only when IsSolrazoApp is
        /// true, otherwise Subject and Message apply.
        /// </summary>
        public string SolrazoAppSubjectKH { get; set; }
        public string SolrazoAppMessageKH { get; set; }
        public string SolrazoAppSubjectEN { get; set; }
        public string SolrazoAppMessageEN { get; set; }
        public string Transformer { get; set; }
        public string Consumer { get; set; }
        /// <summary>
        /// This class stores both text sets side by side and does not choose between them itself.
        /// </summary>
        public bool IsSolrazoApp { get; set; }
        public string Channel { get; set; }
        public string ChannelImage { get; set; }
        public string AccountName { get; set; }
        public NotificationChannelStatus Status { get; set; }
        public string Note { get; set; }
        public DateTime RowDate { get; set; }
        public string CreateBy { get; set; }
    }

    public class NotificationTemplateListModel : BaseListModel
    {

        public NotificationTemplateListModel() : base() { }

        public NotificationTemplateListModel(NotificationTemplate template)
            : base(template)
        {
        }

        public string Company { get; set; }
        public string Name { get; set; }
        public string Rule { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// Only the template's type is kept here, not its message body.
        /// </summary>
        public NotificationTemplateType TemplateType { get; set; }
    }

    public class NotificationRuleListModel : BaseListModel
    {
        public NotificationRuleListModel() : base() { }

        public NotificationRuleListModel(NotificationRule rule)
            : base(rule)
        {
        }

        public string Name { get; set; }
        /// <summary>
        /// A stored number that this class does not count from NotificationRuleDetailModel rows.
        /// </summary>
        public int ChannelQuantity { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// Unlike its siblings, it declares no constructors, so it is built only through the implicit
    /// parameterless one plus property setters.
    /// </summary>
    public class NotificationRuleDetailModel : BaseListModel
    {

        public string Rule { get; set; }
        public string Channel { get; set; }
        /// <summary>
        /// A plain int ranking with no range or uniqueness check here.
        /// </summary>
        public int Order { get; set; }
    }
}
