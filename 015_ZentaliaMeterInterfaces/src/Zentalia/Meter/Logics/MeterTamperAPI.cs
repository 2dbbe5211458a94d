using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Meter.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by MeterTamper and this class.
    /// </summary>
    public class MeterTamperAPI : BaseAPILogic<MeterTamper, MeterTamperAPI>
    {
    }
}
