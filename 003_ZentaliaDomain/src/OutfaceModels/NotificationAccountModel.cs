/*
 * Links a consumer to an account id and name on one notification channel.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class NotificationAccountModel
    {
        public int ConsumerId { get; set; }
        public int ChannelId { get; set; }
        public string AccountId { get; set; }
        public string AccountName { get; set; }
    }
}
