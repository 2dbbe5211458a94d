/*
 * User-related types: a list row with lock and password-change flags plus company and branch ids,
 * a grant record tying a user to a grant id under an integer grant type, and a user-to-role link
 * record.
 */
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;

namespace MelneDor.Domain.Models
{
    public class UserListModel : BaseListModel
    {
        public UserListModel() : base() { }
        public string Name { get; set; }
        public string FullName { get; set; }
        public bool IsLocked { get; set; }
        public bool IsNeedChangePassword { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
    }

    public class UserGrant : ActiveBaseModel
    {
        public int UserId { get; set; }
        /// <summary>
        /// Held as a plain int rather than an enum type.
        /// </summary>
        public int GrantTypes { get; set; }
        public int GrantId { get; set; }
        public string Note { get; set; } = "";
    }

    public class UserRole : ActiveBaseModel
    {
        public UserRole()
        {
        }

        public int UserId { get; set; }
        public int RoleId { get; set; }
    }
}
