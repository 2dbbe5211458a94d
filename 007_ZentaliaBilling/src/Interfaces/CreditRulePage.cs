using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the CreditRule records and adds, edits, views and removes them.
    /// </summary>
    public class CreditRulePage : RecordPage<CreditRule, int, CreditRuleAPI>
    {
        public CreditRulePage() : base(Domain.Resources.CreditRule, () => new CreditRuleSearch { BranchId = ShareAPI.Instance.Branch.Id })
        {
        }
    }
}
