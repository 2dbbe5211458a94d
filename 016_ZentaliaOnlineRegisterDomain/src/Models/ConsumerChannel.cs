/*
 * Links a consumer to a channel, with optional user and social-account details. The defaults of 0
 * and empty strings keep those fields non-null when no social account is set.
 */
using Zentalia.OnlineRegister.Domain.Enums;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class ConsumerChannel : ActiveBaseModel
    {
        public int ConsumerId { get; set; }
        public int ChannelId { get; set; }
        public int UserId { get; set; } = 0;
        public string SocialAccountId { get; set; } = "";
        public string SocialAccountName { get; set; } = "";
        public string SocialProfile { get; set; } = "";
        public ConsumerChannelStatus Status { get; set; }
    }
}
