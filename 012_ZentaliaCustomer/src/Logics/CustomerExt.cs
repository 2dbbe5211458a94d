using System.Collections.Generic;
using System.Linq;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// Display helpers for customers' and consumers' amounts.
    /// </summary>
    public static class CustomerExt
    {
        /// <summary>
        /// The amount format of the currency with that id; null when the list lacks it.
        /// </summary>
        public static string FormatCurrency(this List<Currency> currencies, int currencyId)
        {
            return currencies?.FirstOrDefault(x => x.Id == currencyId)?.Format;
        }
    }
}
