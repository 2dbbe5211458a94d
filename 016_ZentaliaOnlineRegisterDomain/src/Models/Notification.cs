using Zentalia.OnlineRegister.Domain.Enums;
using System;
namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// This entity is using to store notification sent to user/consumer
    /// </summary>
    public class Notification : LongActiveBaseModel
    {
        /// <summary>
        /// RefId is text here, unlike the numeric RefId on other notification records.
        /// </summary>
        public string MetaData { get; set; } = "";
        public string RefId { get; set; } = "";
        /// <summary>
        /// App push is the default channel when none is given.
        /// </summary>
        public ChannelType ChannelType { get; set; } = ChannelType.SOLRAZOAppFCM;
        public DateTime NotificationDate { get; set; }
    }
}
