namespace Zentalia.Report.Interfaces
{
    /// <summary>
    /// The page the report entries without a report of their own open (bill print, billing
    /// summary, reading list, credit control and transaction entry lists): the shared filters and
    /// an empty viewer; it names no report, so View does nothing.
    /// </summary>
    public class DefaultReport : BranchPeriodReportPage
    {
    }
}
