/*
 * Per-user request counts by state: pending, doing, done, unclaimed, failed and waiting for user
 * selection.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class UserActivityDashBoard
    {
        public int TotalPendingRequest { get; set; }
        public int TotalDoingRequest { get; set; }
        public int TotalDoneRequest { get; set; }
        public int TotalUnclaimRequest { get; set; }
        public int TotalFail { get; set; }
        public int TotalWaitSelectUser { get; set; }
    }
}
