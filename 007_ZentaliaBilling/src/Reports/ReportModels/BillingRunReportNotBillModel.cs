/*
 * Extends the domain not-billed report row with Float-formatted display strings for its two
 * reading totals. A zero reading shows as "-" instead of a formatted zero.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Component.Helpers;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingRunReportNotBillModel : Domain.ReportModels.BillingRunReportNotBillModel
    {
        public BillingRunReportNotBillModel()
        {
        }

        public BillingRunReportNotBillModel(Domain.ReportModels.BillingRunReportNotBillModel model)
        {
            // This must run before the derived strings, which read TotalReading1 and TotalReading2
            // from this instance.
            Copier.CopyTo(model, this);
            var floatFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Float];
            TotalReading1String = TotalReading1 == 0 ? "-" : TotalReading1.ToString(floatFormat);
            TotalReading2String = TotalReading2 == 0 ? "-" : TotalReading2.ToString(floatFormat);
        }

        public string TotalReading1String { get; set; }

        public string TotalReading2String { get; set; }

    }
}
