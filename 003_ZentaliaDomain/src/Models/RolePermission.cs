/*
 * Links one role to one permission by their ids.
 */
namespace Zentalia.Domain.Models
{
    public class RolePermission : ActiveBaseModel
    {
        public int RoleId { get; set; }

        public int PermissionId { get; set; }
    }
}
