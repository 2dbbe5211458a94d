/*
 * Converts addresses both ways between AddressDto and the domain Address. It copies the same
 * fifteen fields, from the id and the texts through the location parts to the coordinates. Neither
 * direction changes a value, so a round trip returns the same field values.
 */
using Zentalia.DI.Domain.Models.DTO;
using DomainAddress = Zentalia.Domain.Models.Address;

namespace Zentalia.DI
{
    /// <summary>
    /// Moves an address between the DI server's AddressDto and the Address that the address
    /// picker (ExAddressPicker) edits; the fields both carry are copied one to one.
    /// </summary>
    public static class AddressExtension
    {
        /// <summary>
        /// The dto must not be null, since its properties are read directly. Any field not listed
        /// here keeps the new object's default value.
        /// </summary>
        public static DomainAddress ToAddress(this AddressDto dto)
        {
            return new DomainAddress
            {
                Id = dto.Id,
                ShortText = dto.ShortText,
                LongText = dto.LongText,
                Room = dto.Room,
                Floor = dto.Floor,
                Building = dto.Building,
                Street = dto.Street,
                Group = dto.Group,
                LocationCode = dto.LocationCode,
                Province = dto.Province,
                District = dto.District,
                Commune = dto.Commune,
                Village = dto.Village,
                Latitute = dto.Latitute,
                Longtitute = dto.Longtitute,
            };
        }

        /// <summary>
        /// Mirror of ToAddress with the same field list. A field added to one method must be added
        /// to the other to keep the round trip intact.
        /// </summary>
        public static AddressDto ToAddressDto(this DomainAddress address)
        {
            return new AddressDto
            {
                Id = address.Id,
                ShortText = address.ShortText,
                LongText = address.LongText,
                Room = address.Room,
                Floor = address.Floor,
                Building = address.Building,
                Street = address.Street,
                Group = address.Group,
                LocationCode = address.LocationCode,
                Province = address.Province,
                District = address.District,
                Commune = address.Commune,
                Village = address.Village,
                Latitute = address.Latitute,
                Longtitute = address.Longtitute,
            };
        }
    }
}
