/*
 * Who pays for or supplies a material item, numbered 1 to 3.
 */
namespace MelneDor.Domain.Enums
{
    public enum MaterialProviderItemType
    {
        PaidByCustomer = 1,
        PaidBySOLRAZO = 2,
        TransportationItem = 3
    }
}
