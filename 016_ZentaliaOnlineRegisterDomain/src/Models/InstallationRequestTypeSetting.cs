/*
 * Maps a request type id to an installation request type id, flagging individual use.
 */
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class InstallationRequestTypeSetting
    {
        public int RequestTypeId { get; set; }
        public int InstallationRequestTypeId { get; set; }
        public bool IsIndividual { get; set; }
    }
}
