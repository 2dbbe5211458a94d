/*
 * Contract for types carrying an address id, location code and text.
 */
namespace Zentalia.DI.Domain.Entities;

public interface IAddress
{
    long AddressId { get; set; }
    string LocationCode { get; set; }
    string AddressText { get; set; }
}
