/*
 * Reuses the domain ConsumptionBillHistory6MReportModel unchanged, under the Customer models
 * namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Customer
{
    public class ConsumptionBillHistory6MReportModel : Domain.ReportModels.ConsumptionBillHistory6MReportModel
    {
    }
}
