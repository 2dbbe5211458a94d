/*
 * Reuses every summary header field unchanged as the detail report header and adds none.
 */
namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionDetailReportHeaderModel: CounterSessionSummaryReportHeaderModel
    {
    }
}
