namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingReadingReportModel : Zentalia.Domain.ReportModels.BillingReadingReportModel { }
}
