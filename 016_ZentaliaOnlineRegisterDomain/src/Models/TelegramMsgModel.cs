/*
 * One Telegram message for a chat id, tied to a channel, a log entry and an optional notification.
 * TelegramMsgConsumer wraps a list of them.
 */
using System.Collections.Generic;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class TelegramMsgModel
    {
        public long? NotificationId { get; set; }
        public long NotificationLogId { get; set; }
        public int ChannelId { get; set; }
        public long ChatId { get; set; }
        public string Message { get; set; }
    }

    public class TelegramMsgConsumer
    {
        public List<TelegramMsgModel> Messages { get; set; }
    }
}
