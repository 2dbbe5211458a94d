/*
 * Mobile app stations a user can act as; None = 0 is the default.
 */
namespace MelneDor.Domain.Enums
{
    public enum MobileAppStation
    {
        None = 0,
        Census = 1,
        Connector = 2,
        Approver = 3,
        InterventionTeamLead = 4,
        DisConnector = 5,
    }
}
