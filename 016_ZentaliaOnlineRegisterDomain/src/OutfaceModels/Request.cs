/*
 * Outward view of a service request, with applicant, installation and location details. Status
 * starts as RequestStatus.Requested, so an instance that is never assigned a status reports that
 * value rather than the enum's zero value.
 */
using Zentalia.OnlineRegister.Domain.Enums;

using System.ComponentModel.DataAnnotations;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class Request
    {
        public int Id { get; set; }
        public int TicketId { get; set; }
        public string RequestNo { get; set; }
        public string Service { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Phone { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string AddressText { get; set; }
        public string InstallationType { get; set; }
        public string NameOfInstallation { get; set; }
        public string AddressOfInstallation { get; set; }
        public RequestStatus Status { get; set; } = RequestStatus.Requested;
    }
}
