using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Logics
{
    /// <seealso cref="Zentalia.Base.Logics.BaseAPILogic{Zentalia.Domain.Models.CounterSession, Zentalia.Report.Logics.CounterSessionAPI}" />
    public class CounterSessionAPI : BaseAPILogic<CounterSession, CounterSessionAPI>
    {
        #region CounterSessionAPI ------------------------------------------------------------------------------------------
        #endregion
    }
}
