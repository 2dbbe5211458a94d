/*
 * Lists the three bond charge statuses numbered 1 to 3, so a default zero matches none.
 */
namespace Zentalia.Billing.Logics
{
    public enum BondChargeStatus
    {
        Active = 1,
        InActive = 2,        
        Pending = 3
    }
}
