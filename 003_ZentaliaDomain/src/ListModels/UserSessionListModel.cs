/*
 * Row for a user session on GuidBaseModel rather than a list model base, holding user, branch,
 * company, login and logout data plus the client's address, agent, host, version, time and
 * connection id. Only a parameterless constructor exists.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class UserSessionListModel : GuidBaseModel
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int BranchId { get; set; }
        public int CompanyId { get; set; }
        public DateTime LoginTime { get; set; }
        public bool LoggedOut { get; set; }
        /// <summary>
        /// Nullable, so it can stay null while LoggedOut is false.
        /// </summary>
        public DateTime? LogOutTime { get; set; }
        public string LogOutBy { get; set; }
        public string LastActivity { get; set; }
        public string IpAddress { get; set; }
        public string UserAgent { get; set; }
        public string HostName { get; set; }
        public string MacAddress { get; set; }
        public string Version { get; set; }
        public DateTime ClientTime { get; set; }
        public string ConnectionId { get; set; }

        public UserSessionListModel()
        {
        }
    }
}
