/*
 * Holds a company message template: a subject and message, SolrazoApp subject and message in KH
 * and EN, its TemplateType, and the rule it uses through RuleId and Rule.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class NotificationTemplate : ActiveBaseModel
    {
        public int CompanyId { get; set; }
        [AuditData("Name", 2)]
        public string Name { get; set; }
        [AuditData("TemplateType", 3)]
        public NotificationTemplateType TemplateType { get; set; }
        public int RuleId { get; set; }

        [AuditData("Subject", 5)]
        public string Subject { get; set; }
        [AuditData("Message", 6)]
        public string Message { get; set; }

        /// <summary>
        /// The four SolrazoApp texts start as empty strings, while Subject and Message have no
        /// default and start null.
        /// </summary>
        [AuditData("SolrazoAppSubjectKH", 7)]
        public string SolrazoAppSubjectKH { get; set; } = "";
        [AuditData("SolrazoAppMessageKH", 8)]
        public string SolrazoAppMessageKH { get; set; } = "";
        [AuditData("SolrazoAppSubjectEN", 9)]
        public string SolrazoAppSubjectEN { get; set; } = "";
        [AuditData("SolrazoAppMessageEN", 10)]
        public string SolrazoAppMessageEN { get; set; } = "";

        // Related model
        [AuditData("Company", 1)]
        public Company Company { get; set; }
        /// <summary>
        /// AuditData orderings interleave across the class: Company 1, Name 2, TemplateType 3, Rule
        /// 4, then the texts 5 to 10.
        /// </summary>
        [AuditData("Rule", 4)]
        public NotificationRule Rule { get; set; }
    }
}
