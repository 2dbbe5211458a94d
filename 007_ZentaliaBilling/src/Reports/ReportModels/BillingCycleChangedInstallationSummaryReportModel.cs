/*
 * Summary row for installations whose billing cycle changed. After copying the list model's
 * values, it builds three display strings: the installation count, the change date in the V3
 * pattern, and a translated type label.
 */
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingCycleChangedInstallationSummaryReportModel : BillingCycleChangedInstallationListModel
    {
        public BillingCycleChangedInstallationSummaryReportModel(BillingCycleChangedInstallationListModel model)
        {
            Copier.CopyTo(model, this);

            // A zero count prints "-". Otherwise the plain integer is printed, so 12 prints "12".
            TotalInstallationString = model.TotalInstallation == 0 ? "-" : model.TotalInstallation.ToString();
            ChangedDateString = model.ChangedDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.V3]);
            // The raw type value is passed to ResourceHelper.Translate to get display text.
            TypeString = ResourceHelper.Translate(model.Type);
        }

        public string TotalInstallationString { get; set; }

        public string ChangedDateString { get; set; }

        public string TypeString { get; set; }
    }
}
