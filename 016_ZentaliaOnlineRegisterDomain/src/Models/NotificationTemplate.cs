/*
 * Notification template entity with a code, a name, a template type and the Body text.
 */
using Zentalia.OnlineRegister.Domain.Enums;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class NotificationTemplate : ActiveBaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public NotificationTemplateType Type { get; set; }
        public string Body { get; set; }
    }
}
