/*
 * Filters notifications by an optional FCM action type.
 */
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class NotificationSearchModel : BasicSearchModel {
        public FCMActionType? ActionType { get; set; }
    }
}
