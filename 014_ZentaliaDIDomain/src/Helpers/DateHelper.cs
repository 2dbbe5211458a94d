using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Helpers;

public static class DateHelper
{
    /// <summary>
    /// The three months of a quarter: Q1 gives 1, 2, 3 and Q4 gives 10, 11, 12.
    /// </summary>
    public static int[] GetMonth(Quarter quarter)
    {
        var first = ((int)quarter - 1) * 3 + 1;
        return new[] { first, first + 1, first + 2 };
    }
}
