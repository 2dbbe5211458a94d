/*
 * Kinds of batch request adding; None is 0, the enum's default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum BatchRequestAddingType
    {
        None = 0,
        Condo = 100,
        RentRoom = 101,
        Apartment = 102
    }
}
