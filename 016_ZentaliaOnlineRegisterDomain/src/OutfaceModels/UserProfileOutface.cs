/*
 * A user's profile: id, name and phone number.
 */
namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class UserProfileOutface
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
    }
}
