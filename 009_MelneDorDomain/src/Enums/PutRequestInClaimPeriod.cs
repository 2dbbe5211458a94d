/*
 * Whether to put a request in a claim period, remove it, or do neither.
 */
namespace MelneDor.Domain.Enums
{
    public enum PutRequestInClaimPeriod
    {
        None = 0,
        PutInClaimPeriod = 1,
        RemoveClaimPeriod = 2
    }
}
