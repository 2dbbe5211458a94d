/*
 * Pairs a Facebook page id with a token string.
 */
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class FacebookPageSetting
    {
        public string Token { get; set; }
        public string PageId { get; set; }
    }
}
