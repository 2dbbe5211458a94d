/*
 * An internal user-template client that adds nothing to its inherited security logic.
 */
namespace Zentalia.Security.Logics
{
    class UserTemplateAPI : Zentalia.Base.Logics.SecurityAPILogic<Domain.Models.UserTemplate, UserTemplateAPI>
    {
        public UserTemplateAPI()
        {
        }
    }
}
