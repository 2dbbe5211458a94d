namespace Zentalia.DI.Domain.Models.DTO;

/// <summary>
/// An address as it travels to and from the server; the same fields as the Address entity.
/// </summary>
public class AddressDto : Entities.Address
{
}
