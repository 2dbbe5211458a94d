/*
 * An internal user-tag client whose members all come from the inherited security request logic.
 */
using RestSharp;
using Zentalia.Domain.Models;

namespace Zentalia.Security.Logics
{
    internal class UserTagAPI : Zentalia.Base.Logics.SecurityAPILogic<Domain.Models.UserTag, UserTagAPI>
    {
        public UserTagAPI()
        {
        }
    }
}
