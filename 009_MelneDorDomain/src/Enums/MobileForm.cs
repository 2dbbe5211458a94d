/*
 * Mobile form screens numbered 1 to 7; 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum MobileForm
    {
        Census = 1,
        Connector = 2,
        Upgrader = 3,
        Approver = 4,
        Signature = 5,
        FailedSurvey = 6,
        AssignTask = 7
    }
}
