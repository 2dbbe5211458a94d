/*
 * A public session-log client that adds nothing to its inherited GUI security logic.
 */
namespace Zentalia.Security.Logics
{
    public class UserSessionLogAPI : Zentalia.Base.Logics.GUISecurityAPILogic<Domain.Models.UserSessionLog, UserSessionLogAPI>
    {
        public UserSessionLogAPI()
        {
        }
    }
}
