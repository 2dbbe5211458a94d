/*
 * Specializes BaseAPILogic for Installation, naming itself as the second argument.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Power.Logics
{
    public class InstallationAPI : BaseAPILogic<Installation, InstallationAPI>
    {
        public InstallationAPI() { }
    }
}
