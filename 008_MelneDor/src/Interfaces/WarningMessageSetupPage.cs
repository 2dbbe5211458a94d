using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the WarningMessageSetup records and adds, edits, views and removes them.
    /// </summary>
    public class WarningMessageSetupPage : SetupPage<WarningMessageSetup, WarningMessageSetupAPI>
    {
        public WarningMessageSetupPage() : base(Properties.Resources.WarningMessageSetup,
            new SetupField(Zentalia.Domain.Resources.Code, nameof(WarningMessageSetup.Code), true),
            new SetupField(Zentalia.Domain.Resources.Name, nameof(WarningMessageSetup.Name), true))
        {
        }

    }
}
