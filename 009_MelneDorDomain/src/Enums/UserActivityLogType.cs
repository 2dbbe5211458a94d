/*
 * Kinds of user activity log entries. The values run from None = 0 through 19 with no gaps,
 * covering workflow steps and outreach such as calls, SMS, and email.
 */
namespace MelneDor.Domain.Enums
{
    public enum UserActivityLogType
    {
        None = 0,
        Process = 1,
        Claim = 2,
        UnClaim = 3,
        Approve = 4,
        Reject = 5,
        Surveyed = 6,
        Connected = 7,
        Comment = 8,
        Undo = 9,
        FailSurveyed = 10,

        SelectCensus = 11,
        SelectConnector = 12,
        SelectDisConnector = 13,
        Disconnect = 14,
        ReConnect = 15,
        GeneratePTCode = 16,
        CallNumber = 17,
        SendSMS = 18,
        SendEmail = 19,
    }
}
