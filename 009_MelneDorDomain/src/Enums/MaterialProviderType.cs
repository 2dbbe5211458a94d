/*
 * Whether the total is borne by the company or by the customer.
 */
namespace MelneDor.Domain.Enums
{
    public enum MaterialProviderType
    {
        TotalBySOLRAZO = 1,
        TotalByCustomer = 2
    }
}
