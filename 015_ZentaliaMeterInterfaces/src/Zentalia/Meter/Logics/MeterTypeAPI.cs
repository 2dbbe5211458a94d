using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Meter.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by MeterType and this class.
    /// </summary>
    public class MeterTypeAPI : BaseAPILogic<MeterType, MeterTypeAPI>
    {
    }
}
