/*
 * Permission filter by module, current user and role ids.
 */
namespace Zentalia.Domain.Models
{
    public class PermissionSearch : BasicSearchModel
    {
        public int ModuleId { get; set; }
        public int CurrentUserId { get; set; }
        public int RoleId { get; set; }
    }
}
