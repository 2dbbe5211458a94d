using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the ExternalAction records and adds, edits, views and removes them.
    /// </summary>
    public class ExternalActionPage : SetupPage<ExternalAction, ExternalActionAPI>
    {
        public ExternalActionPage() : base(Domain.Resources.ExternalAction,
            new SetupField(Zentalia.Domain.Resources.Name, nameof(ExternalAction.Name), true),
            new SetupField("Payload", nameof(ExternalAction.PayloadClassName)),
            new SetupField("Response", nameof(ExternalAction.ResponseClassName)))
        {
        }

    }
}
