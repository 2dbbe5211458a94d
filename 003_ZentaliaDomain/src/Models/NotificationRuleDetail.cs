/*
 * One channel entry of a NotificationRule. Channel (ordering 1) and Order (ordering 2, labelled
 * ChannelOrdering) carry AuditData, while the ids do not.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class NotificationRuleDetail : ActiveBaseModel
    {
        public int RuleId { get; set; }
        public int ChannelId { get; set; }
        [AuditData("ChannelOrdering", 2)]
        public int Order { get; set; }
        [AuditData("Channel", 1)]
        public Channel Channel { get; set; }
    }
}
