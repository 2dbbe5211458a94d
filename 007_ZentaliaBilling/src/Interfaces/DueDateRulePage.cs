using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the DueDateRule records and adds, edits, views and removes them.
    /// </summary>
    public class DueDateRulePage : RecordPage<DueDateRule, int, DueDateRuleAPI>
    {
        public DueDateRulePage() : base(Properties.Resources.DueDateRule, () => new DueDateRuleSearch())
        {
        }
    }
}
