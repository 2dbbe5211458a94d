using Zentalia.Base.Logics;

namespace Zentalia.Meter.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by Meter and this class.
    /// </summary>
    public partial class MeterAPI : BaseAPILogic<Domain.Models.Meter, MeterAPI>
    {
    }
}
