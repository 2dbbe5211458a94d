/*
 * One locale's subject and message for the notification given by NotificationId. Its strings
 * default to empty.
 */
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class NotificationTranslation : LongActiveBaseModel
    {
        public long NotificationId { get; set; }
        public string Locale { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Message { get; set; } = "";
    }
}
