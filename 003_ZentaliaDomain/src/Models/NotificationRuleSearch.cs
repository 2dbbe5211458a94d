/*
 * Notification rule search that adds only a company id to BasicSearchModel.
 */
namespace Zentalia.Domain.Models
{
    public class NotificationRuleSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
    }
}
