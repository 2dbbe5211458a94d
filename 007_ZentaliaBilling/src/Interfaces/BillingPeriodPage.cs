using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the BillingPeriod records and adds, edits, views and removes them.
    /// </summary>
    public class BillingPeriodPage : RecordPage<BillingPeriod, int, BillingPeriodAPI>
    {
        public BillingPeriodPage() : base(Domain.Resources.BillingPeriod, () => new BillingPeriodSearch())
        {
        }
    }
}
