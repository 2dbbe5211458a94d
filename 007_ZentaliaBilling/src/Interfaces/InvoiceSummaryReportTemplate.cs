/*
 * Declares the rows counted in an installation summary, split by whether installations are
 * selected and have a request, and the three summary report layouts.
 */
namespace Zentalia.Billing.Interfaces
{
    public enum SummaryRow
    {
        TotalInstallation,
        TotalInstallationHasNoRequest,
        TotalInstallationHasRequest,
        TotalInstallationHasRequestCannotCancel,
        TotalSelectInstallation,
        TotalSelectInstallationHasNoRequest,
        TotalSelectInstallationHasRequest
    }
    public enum InvoiceSummaryReportTemplate
    {
        DetailInScheduleDate,
        SummaryInScheduleDate,
        ByEndUseDate
    }
}
