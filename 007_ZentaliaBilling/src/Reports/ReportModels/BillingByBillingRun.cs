/*
 * Empty subclass that exposes the domain billing-by-billing-run report model in this namespace.
 */
using Zentalia.Domain.ReportModels;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingByBillingRun : Domain.ReportModels.BillingByBillingRun { }
}
