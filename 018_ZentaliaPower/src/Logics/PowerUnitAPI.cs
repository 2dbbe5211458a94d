/*
 * Specializes BaseAPILogic for PowerUnit, naming itself as the second argument.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Power.Logics
{
    public class PowerUnitAPI : BaseAPILogic<PowerUnit, PowerUnitAPI>
    {
        public PowerUnitAPI() { }
    }
}
