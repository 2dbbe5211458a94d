using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// Notification requests rely entirely on members inherited from LongBaseAPILogic.
    /// </summary>
    public class NotificationAPI : LongBaseAPILogic<Notification, NotificationAPI>
    {
    }
}
