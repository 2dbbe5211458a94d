/*
 * Date range presets; MonthToDate is 0, the default, and None is 5.
 */
namespace MelneDor.Domain.Enums
{
    public enum CustomDateRang
    {
        MonthToDate = 0,
        YearToDate = 1,
        AsOfDate = 2,
        AsOfMonthToDate = 3,
        AsOfYearToDate = 4,
        None = 5,
    }
}
