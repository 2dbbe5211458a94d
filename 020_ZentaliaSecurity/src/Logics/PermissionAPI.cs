/*
 * An internal permission client whose members all come from the inherited security request logic.
 */
using RestSharp;
using Zentalia.Domain.Models;

namespace Zentalia.Security.Logics
{
    internal class PermissionAPI : Zentalia.Base.Logics.SecurityAPILogic<Domain.Models.Permission, PermissionAPI>
    {
        public PermissionAPI()
        {
        }
    }
}
