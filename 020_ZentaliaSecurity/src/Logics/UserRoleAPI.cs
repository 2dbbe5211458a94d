/*
 * An internal user-role client that adds nothing to its inherited security logic.
 */
namespace Zentalia.Security.Logics
{
    class UserRoleAPI : Zentalia.Base.Logics.SecurityAPILogic<Domain.Models.UserRole, UserRoleAPI>
    {
        public UserRoleAPI()
        {
        }
    }
}
