/*
 * Links one user to one role by their ids.
 */
namespace Zentalia.Domain.Models
{
    public class UserRole : ActiveBaseModel
    {
        public int UserId { get; set; }

        public int RoleId { get; set; }
    }
}
