/*
 * Reuses the domain AdjustTransactionReportModel unchanged, under the Billing models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Billing
{
    public class AdjustTransactionReportModel : Domain.ReportModels.AdjustTransactionReportModel
    {
    }
}
