/*
 * Binds TimeOfUse to the generic BaseAPILogic, adding only an empty constructor.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;


namespace Zentalia.Meter.Logics
{
    public class TimeOfUseAPI : BaseAPILogic<TimeOfUse, TimeOfUseAPI>
    {
        public TimeOfUseAPI()
        {
        }
    }
}
