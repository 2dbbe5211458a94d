using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the Tariff records and adds, edits, views and removes them.
    /// </summary>
    public class TariffPage : RecordPage<Tariff, int, TariffAPI>
    {
        public TariffPage() : base(Domain.Resources.Tariff, () => new TariffSearch())
        {
        }
    }
}
