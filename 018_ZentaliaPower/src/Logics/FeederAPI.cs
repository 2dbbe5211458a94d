/*
 * Specializes BaseAPILogic for Feeder, naming itself as the second argument.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Power.Logics
{
    public class FeederAPI : BaseAPILogic<Feeder, FeederAPI>
    {
        public FeederAPI() { }
    }
}
