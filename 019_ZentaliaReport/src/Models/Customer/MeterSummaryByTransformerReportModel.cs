/*
 * Subclasses the domain MeterSummaryByTransformerReportModel with no members, giving it a name in
 * the Customer models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Customer
{
    public class MeterSummaryByTransformerReportModel : Domain.ReportModels.MeterSummaryByTransformerReportModel
    {
    }
}
