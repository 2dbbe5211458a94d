/*
 * Adds no members and wraps the same domain header model as CounterSessionDetailReportHeaderModel.
 */
using Zentalia.Domain.Models;
namespace Zentalia.Report.Models.Payment {
    public class CounterSessionDetailHeaderReportModel : Zentalia.Domain.ReportModels.CounterSessionDetailReportHeaderModel {
        
    }
}
