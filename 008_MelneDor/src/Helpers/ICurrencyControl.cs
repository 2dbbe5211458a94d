/*
 * Exposes a read-only currency id that is changed only through a separate awaitable method.
 */
using System.Threading.Tasks;

namespace MelneDor.Helpers
{
    public interface ICurrencyControl
    {
        int CurrencyId { get; }
        Task SetCurrencyId(int value);
    }
}
