/*
 * Request entity for a new connection submitted by a consumer. It holds the applicant's identity,
 * spouse names, contact details, location and identification, along with installation details such
 * as request, installation and owner types, range id and transformer capacities.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using System;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class NewConnection : BaseRequest
    {
        public int ConsumerId { get; set; }
        
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string SpouseName { get; set; }
        public string SpouseNameLatin { get; set; }

        public string TIN { get; set; }
        public string Sex { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// BirthDate is a non-nullable DateTime, so it stays DateTime.MinValue when never set.
        /// </summary>
        public DateTime BirthDate { get; set; }

        public string Phone { get; set; }

        public string Location { get; set; }

        public string IdentificationType { get; set; }
        public string IdentificationRef { get; set; }

        public string InstallationRequestType { get; set; }
        public string InstallationType { get; set; }
        public string OwnerType { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// RequestHandlers, NameOfInstallation, AddressOfInstallation, TransformerCapacities and
        /// ExtData default to empty strings. The other string fields, such as Name, Phone and
        /// Attachments, start as null.
        /// </summary>
        public string RequestHandlers { get; set; } = "";
        public string NameOfInstallation { get; set; } = "";
        public string AddressOfInstallation { get; set; } = "";
        public int RangeId { get; set; }
        public string TransformerCapacities { get; set; } = "";
        public string ExtData { get; set; } = "";
        public string Attachments { get; set; }
    }
}
