/*
 * Wraps a BillingCycle for reports. It copies the cycle into this subclass and adds two display
 * strings: the translated billing status and the installation total, formatted with the
 * billing-amount decimal format.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingCycleInstallationReportModel : BillingCycle
    {
        public BillingCycleInstallationReportModel()
        {
        }

        public BillingCycleInstallationReportModel(BillingCycle billingCycle)
        {
            Copier.CopyTo(billingCycle, this);
            var floatFormat = FormatHelper.Decimal[FormatHelper.DecimalType.AmountBilling];
            BillingCycleStatus = ResourceHelper.Translate(billingCycle.BillingStatus);
            // A zero total shows as "-" rather than a formatted zero. The value is read from the
            // source cycle, not from this copy.
            TotalInstallationString = billingCycle.TotalInstallation == 0 ? "-" : billingCycle.TotalInstallation.ToString(floatFormat);
        }

        public string BillingCycleStatus { get; set; }

        public string TotalInstallationString { get; set; }
    }
}
