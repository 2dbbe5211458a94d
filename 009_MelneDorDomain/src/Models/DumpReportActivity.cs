namespace MelneDor.Domain.Models
{
    /// <summary>
    /// Marks a side-menu item that opens the activity report page.
    /// </summary>
    public class DumpReportActivity
    {
    }
}
