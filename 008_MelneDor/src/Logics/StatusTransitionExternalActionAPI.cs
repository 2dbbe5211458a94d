using MelneDor.Domain.Models;

namespace MelneDor.Logics
{
    /// <summary>
    /// Typed client linking transitions to external actions, with no calls beyond the base logic.
    /// </summary>
    public class StatusTransitionExternalActionAPI : BaseAPILogic<StatusTransitionExternalAction,StatusTransitionExternalActionAPI>
    {
    }
}
