/*
 * Adds no members and wraps the same domain base as CounterSessionDetailHeaderReportModel.
 */
using Zentalia.Domain.Models;
namespace Zentalia.Report.Models.Payment
{
    public class CounterSessionDetailReportHeaderModel : Zentalia.Domain.ReportModels.CounterSessionDetailReportHeaderModel
    {
        
    }
}
