/*
 * Mobile app request states, grouped by stage in hundreds: survey 100s, approval 200s, connection
 * 300s, disconnection 400s.
 */
namespace MelneDor.Domain.Enums
{
    public enum MobileAppRequestStatus
    {
        None = 0,

        PendingSurvey = 100,
        Surveying = 101,
        Surveyed = 102,

        FailedSurvey = 103,

        PendingApprove = 200,
        Rejected = 201,
        Approved = 202,

        PendingConnect = 300,
        Connecting = 301,
        Connected = 302,

        PendingDisconnect = 400,
        Disconnecting = 401,
        Disconnected = 402,

        /// <summary>
        /// The reconnect states 403 to 405 share the 400s with the disconnect states.
        /// </summary>
        PendingReConnect = 403,
        ReConnecting = 404,
        ReConnected = 405,

        WaitingSelectUser = 1000
    }
}
