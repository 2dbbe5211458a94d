/*
 * Dashboard figures: four pending counts plus a list of recent user activity log entries.
 */
using MelneDor.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class GeneralDashBoardOutface
    {
        public int PendingCensus { get; set; }
        public int PendingNewConnection { get; set; }
        public int PendingUpgradeConnection { get; set; }
        public int PendingApproval { get; set; }

        public List<UserActivityLog> RecentUserActivities { get; set; }
    }
}
