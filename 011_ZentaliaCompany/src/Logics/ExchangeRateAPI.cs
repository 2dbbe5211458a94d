using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Company.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by ExchangeRate and this class.
    /// </summary>
    public class ExchangeRateAPI : BaseAPILogic<ExchangeRate, ExchangeRateAPI>
    {
    }
}
