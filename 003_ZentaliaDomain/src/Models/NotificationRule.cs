/*
 * Defines a company rule with a Name, a ChannelQuantity and a Details list of
 * NotificationRuleDetail rows, each naming a channel and its Order; all four carry AuditData.
 */
using Zentalia.Domain.Helpers;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class NotificationRule : ActiveBaseModel
    {
        public int CompanyId { get; set; }
        [AuditData("Name", 1)]
        public string Name { get; set; }
        [AuditData("ChannelQuantity", 2)]
        public int ChannelQuantity { get; set; }
        [AuditData("Note", 3)]
        public string Note { get; set; }
        [AuditData("NotificationRuleDetail", 4)]
        public List<NotificationRuleDetail> Details { get; set; }
    }
}
