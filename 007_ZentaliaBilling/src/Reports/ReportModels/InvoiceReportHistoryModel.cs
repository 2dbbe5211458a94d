/*
 * Derives from the domain invoice history report model without additions.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class InvoiceReportHistoryModel : Domain.ReportModels.InvoiceReportHistoryModel
    {
    }
}
