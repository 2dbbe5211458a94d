using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the BondCharge records and adds, edits, views and removes them.
    /// </summary>
    public class BondChargePage : RecordPage<BondCharge, int, BondChargeAPI>
    {
        public BondChargePage() : base(Domain.Resources.BondCharge, () => new BondChargeSearch())
        {
        }
    }
}
