/*
 * An internal role-permission client that adds nothing to its inherited security logic.
 */
namespace Zentalia.Security.Logics
{
    class RolePermissionAPI : Zentalia.Base.Logics.SecurityAPILogic<Domain.Models.RolePermission, RolePermissionAPI>
    {
        public RolePermissionAPI()
        {
        }
    }
}
