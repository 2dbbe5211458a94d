using System.Linq;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Helpers;

public static class DateHelper
{
    /// <summary>
    /// The three months of a quarter: Q1 gives 1, 2, 3 and Q4 gives 10, 11, 12; no quarter gives
    /// the twelve months of the year.
    /// </summary>
    public static int[] GetMonth(Quarter? quarter)
    {
        if (quarter == null) return Enumerable.Range(1, 12).ToArray();
        var first = ((int)quarter - 1) * 3 + 1;
        return new[] { first, first + 1, first + 2 };
    }
}
