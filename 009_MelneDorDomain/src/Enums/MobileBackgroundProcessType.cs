/*
 * Background reloads the mobile app can run, numbered 1 to 3.
 */
namespace MelneDor.Domain.Enums
{
    public enum MobileBackgroundProcessType
    {
        ReloadCountNotification = 1,
        ReloadNotificationList = 2,
        ReloadUserStation = 3,
    }
}
