/*
 * Subclasses the domain InstallationInvoiceReportModel with no members, giving it a name in the
 * Billing models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Billing
{
    public class InstallationInvoiceReportModel : Domain.ReportModels.InstallationInvoiceReportModel
    {
    }
}
