using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// How a report page opens: the date range its period picker starts on, and the page class
    /// (in MelneDor.Report.Interfaces) of a report that has its own page.
    /// </summary>
    public class ReportSetting
    {
        public CustomDateRang Rang { get; set; } = CustomDateRang.MonthToDate;
        public string FormName { get; set; }
    }
}
