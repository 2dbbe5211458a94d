/*
 * Long-keyed log entry for a message sent over a channel: subject, body, recipient string, send
 * status, result text, send date and a long reference id.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class NotificationLog : LongBaseModel
    {
        public int ChannelId { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public string Recipients { get; set; }
        public NotificationStatus Status { get; set; }
        public string Result { get; set; }
        public DateTime SendDate { get; set; }
        public long RefId { get; set; }
    }
}
