/*
 * Specializes BaseAPILogic for Area, naming itself as the second argument.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Power.Logics
{
    public class AreaAPI : BaseAPILogic<Area, AreaAPI>
    {
        public AreaAPI() { }
    }
}
