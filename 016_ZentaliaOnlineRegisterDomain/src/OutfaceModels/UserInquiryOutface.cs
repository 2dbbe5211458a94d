/*
 * Minimal user lookup result with an id, a name and a phone, where the strings default to empty.
 */
namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class UserInquiryOutface
    {
        public int UserId { get; set; }
        public string Name { get; set; } = "";
        public string Phone { get; set; } = "";
    }
}
