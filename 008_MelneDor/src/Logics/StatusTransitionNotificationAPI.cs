using MelneDor.Domain.Models;

namespace MelneDor.Logics
{
    /// <summary>
    /// Typed client for transition notifications, with no calls beyond the base logic.
    /// </summary>
    public class StatusTransitionNotificationAPI : BaseAPILogic<StatusTransitionNotification, StatusTransitionNotificationAPI>
    {
    }
}
