/*
 * Claim or unclaim step, with None = 0 as the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum ClaimAction
    {
        None = 0,
        Claim = 1,
        UnClaim = 2
    }
}
