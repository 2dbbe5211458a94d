using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the ConditionSetup records and adds, edits, views and removes them.
    /// </summary>
    public class ConditionSetupPage : SetupPage<ConditionSetup, ConditionSetupAPI>
    {
        public ConditionSetupPage() : base(Properties.Resources.Condition,
            new SetupField(Zentalia.Domain.Resources.Name, nameof(ConditionSetup.Name), true),
            new SetupField(Domain.Resources.Note, nameof(ConditionSetup.Note)))
        {
        }

    }
}
