/*
 * Dashboard sections: census, new connection, and upgrade connection, numbered 1 to 3.
 */
namespace MelneDor.Domain.Enums
{
    public enum DashboardSection
    {
        Census = 1,
        NewConnection = 2,
        UpgradeConnection = 3,
    }
}
