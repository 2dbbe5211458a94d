/*
 * Maps an owner type id to a request type id.
 */
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class InstallationRequestTypeOwnerTypeSetting
    {
        public int OwnerTypeId { get; set; }
        public int RequestTypeId { get; set; }
    }
}
