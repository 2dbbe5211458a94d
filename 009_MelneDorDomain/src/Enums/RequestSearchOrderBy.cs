/*
 * Sort field for request searches; RequestNo = 0 is the default.
 */
namespace MelneDor.Domain.Enums
{
    public enum RequestSearchOrderBy
    {
        RequestNo = 0,
        LastStatusTransitionDate = 1,
        MobileAppStatus = 2,
        RequestDate = 3
    }
}
