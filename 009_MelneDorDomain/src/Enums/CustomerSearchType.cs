/*
 * Level a customer search targets: customer, consumer, or installation.
 */
namespace MelneDor.Domain.Enums
{
    public enum CustomerSearchType
    {
        Customer = 0,
        Consumer = 1,
        Installation = 2,
    }
}
