using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the consumers that credit control leaves out for a period and adds, edits, views and
    /// removes them.
    /// </summary>
    public class CreditControlCustomerIgnorePage : RecordPage<CreditControlCustomerIgnore, long, CreditControlCustomerIgnoreAPI>
    {
        public CreditControlCustomerIgnorePage() : base(Domain.Resources.CreditControlConsumerIgnore, () => new CreditControlCustomerIgnoreSearch())
        {
        }
    }
}
