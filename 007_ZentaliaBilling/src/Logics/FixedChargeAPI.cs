/*
 * Fixed charges use the inherited generic API logic unchanged.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Logics
{
    public class FixedChargeAPI : BaseAPILogic<FixedCharge, FixedChargeAPI>
    {
    }
}
