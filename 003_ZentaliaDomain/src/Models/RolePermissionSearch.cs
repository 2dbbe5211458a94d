/*
 * Plain holder for a role id, not derived from BasicSearchModel.
 */
namespace Zentalia.Domain.Models
{
    public class RolePermissionSearch 
    {
        public int RoleId { get; set; }
    }
}
