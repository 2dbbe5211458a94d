using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Company.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by Currency and this class.
    /// </summary>
    public class CurrencyAPI : BaseAPILogic<Currency, CurrencyAPI>
    {
    }
}
