/*
 * Tracks one login session: user, branch, company, login time, client details, connection id, last
 * activity and status. Only LogOutTime and LogOutBy may be null, which leaves them empty while the
 * session is open. LastActivity is a text kept apart from LastActivityTime, so the two are updated
 * separately.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class UserSession : GuidBaseModel
    {
        public int UserId { get; set; }

        public string UserName { get; set; } = "";

        public int BranchId { get; set; }

        public int CompanyId { get; set; }

        public DateTime LoginTime { get; set; }

        public string LastActivity { get; set; } = "";

        /// <summary>
        /// LoggedOut, LogOutTime and LogOutBy are separate values; nothing here keeps them in step
        /// with Status.
        /// </summary>
        public bool LoggedOut { get; set; }

        public DateTime? LogOutTime { get; set; }

        public string? LogOutBy { get; set; }

        public string IpAddress { get; set; } = "";

        public string UserAgent { get; set; } = "";

        public string HostName { get; set; } = "";

        public string MacAddress { get; set; } = "";

        public DateTime ClientTime { get; set; }

        public string Version { get; set; } = "";

        public string ConnectionId { get; set; } = "";

        public DateTime LastActivityTime { get; set; }

        public UserSessionStatus Status { get; set; }
    }
}
