/*
 * Carries a user id and a consumer id. ToJsonString returns JsonHelper's serialization of the
 * whole object, including both ids.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class NotificationMetaDataOutface
    {
        public int UserId { get; set; }
        public int ConsumerId { get; set; }
        public string ToJsonString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
