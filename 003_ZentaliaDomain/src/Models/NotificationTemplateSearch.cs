/*
 * Notification template search with company and rule ids and a nullable template type.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class NotificationTemplateSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public int RuleId { get; set; }
        public NotificationTemplateType? TemplateType { get; set; }
    }
}
