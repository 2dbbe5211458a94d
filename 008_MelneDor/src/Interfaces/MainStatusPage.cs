using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the MainStatus records and adds, edits, views and removes them.
    /// </summary>
    public class MainStatusPage : SetupPage<MainStatus, MainStatusAPI>
    {
        public MainStatusPage() : base(Properties.Resources.MainStatus,
            new SetupField(Zentalia.Domain.Resources.Name, nameof(MainStatus.Name), true),
            new SetupField(Domain.Resources.Type, nameof(MainStatus.Type), true))
        {
        }

    }
}
