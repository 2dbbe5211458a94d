/*
 * Report row for one billing-cycle change. The constructor copies the domain model's values, then
 * renders the change date with the shared V3 date-time pattern.
 */
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingCycleChangeInstallationReportModel : Domain.ReportModels.BillingCycleChangeInstallationReportModel
    {
        public BillingCycleChangeInstallationReportModel(Domain.ReportModels.BillingCycleChangeInstallationReportModel model)
        {
            Copier.CopyTo(model, this);

            // Reads ChangedDate from the source model rather than the copy. The stored DateTime
            // stays available alongside this display string.
            ChangedDateString = model.ChangedDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.V3]);
        }

        public string ChangedDateString { get; set; }
    }
}
