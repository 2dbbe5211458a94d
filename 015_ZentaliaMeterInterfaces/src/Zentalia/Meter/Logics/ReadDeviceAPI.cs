using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Meter.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by ReadDevice and this class.
    /// </summary>
    public class ReadDeviceAPI : BaseAPILogic<ReadDevice, ReadDeviceAPI>
    {
    }
}
