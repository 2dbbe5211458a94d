/*
 * Kinds of mobile notification. Values 1 to 5 come from the request workflow, and values 6 to 9
 * follow the marker below.
 */
namespace MelneDor.Domain.Enums
{
    public enum MobileNotificationType
    {
        RequestTransition = 1,
        StatusTransitionNotification = 2,
        Comment = 3,
        TemporaryAssign = 4,
        TemporaryStatusSchedule = 5,
        // notifications raised by the outside APIs (Constants.SupportNotificationTypes)
        CSSFS_API = 6,
        CSSFF_API = 7,
        BAFFF_API = 8,
        CSEV_API = 9
    }
}
