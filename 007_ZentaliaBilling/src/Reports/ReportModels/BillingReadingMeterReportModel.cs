using Zentalia.Domain.ReportModels;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingReadingMeterReportModel : Zentalia.Domain.ReportModels.BillingReadingMeterReportModel { }
}
