/*
 * List row for a user with name, full name, profile URL and the IsLocked and IsNeedChangePassword
 * flags; it has no Note, built empty or from a User.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class UserListModel : BaseListModel
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        public string ProfileUrl { get; set; }
        public bool IsLocked { get; set; }
        public bool IsNeedChangePassword { get; set; }

        public UserListModel()
        {
        }

        public UserListModel(User user) : base(user)
        {
        }
    }
}
