/*
 * Carries one installation request type as an int id, display text and an individual flag.
 */
using Zentalia.OnlineRegister.Domain.Helpers;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class InstallationRequestTypeModel
    {
        public int Id { get; set; }
        public string DisplayText { get; set; }
        public bool IsIndividual { get; set; }
    }

}
