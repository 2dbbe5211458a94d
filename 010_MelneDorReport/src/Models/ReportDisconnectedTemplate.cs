/*
 * Lists the template kinds for a disconnected report, numbered from one.
 */
namespace MelneDor.Report.Models
{
    public enum ReportDisconnectedTemplate : int
    {
        NoSettle = 1,
        PaidAndNoService = 2
    }
}
