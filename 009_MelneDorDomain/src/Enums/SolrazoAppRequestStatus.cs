/*
 * Terminal app request states: Rejected = 98 and Cancelled = 99.
 */
namespace MelneDor.Domain.Enums
{
    public enum SolrazoAppRequestStatus
    {
        Rejected = 98,
        Cancelled = 99,
    }
}
