using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A customer-care notification as the notification socket pushes it per company: the users it is for.
    /// </summary>
    public class CCNotificationSocketModel
    {
        public List<int> ToUserIds { get; set; }
    }
}
