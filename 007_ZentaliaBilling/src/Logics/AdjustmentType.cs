/*
 * Names the two adjustment kinds, with amount as 1 and reading as 2.
 */
namespace Zentalia.Billing.Logics
{

    public enum AdjustmentType
    {
        Amount = 1,
        Reading = 2
    }

}
