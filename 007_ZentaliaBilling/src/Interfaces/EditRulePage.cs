using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the EditRule records and adds, edits, views and removes them.
    /// </summary>
    public class EditRulePage : RecordPage<EditRule, int, EditRuleAPI>
    {
        public EditRulePage() : base(Domain.Resources.EditRule, () => new EditRuleSearch())
        {
        }
    }
}
