/*
 * Holds a role key and an optional UserStatus as the criteria for a user report.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class UserListReportSearch
    {
        public int RoleId { get; set; }
        public UserStatus? Status { get; set; }
    }
}
