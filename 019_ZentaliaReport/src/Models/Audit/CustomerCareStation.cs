using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;

using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Report.Models.Audit
{
    /// <summary>
    /// Empty subclass of BrideriaCCStation, giving it a name in the Audit namespace.
    /// </summary>
    public class CustomerCareStation : BrideriaCCStation
    {
    }
}
