/*
 * Extends the domain account-item report row with display strings for its two reading totals and
 * its amount, all built in the copying constructor. Readings use the Float format and the amount
 * uses its currency's format. A zero in any of the three shows as "-".
 */
using Zentalia.Domain.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System.Linq;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingRunReportAccountItemModel : Domain.ReportModels.BillingRunReportAccountItemModel
    {
        public BillingRunReportAccountItemModel()
        {
        }

        public BillingRunReportAccountItemModel(Domain.ReportModels.BillingRunReportAccountItemModel model)
        {
            // This runs first because the derived strings below read the inherited values on this
            // instance.
            Copier.CopyTo(model, this);
            var floatFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Float];
            TotalReading1String = TotalReading1 == 0 ? "-" : TotalReading1.ToString(floatFormat);
            TotalReading2String = TotalReading2 == 0 ? "-" : TotalReading2.ToString(floatFormat);
            // The format comes from the shared currency whose Id equals this row's CurrencyId.
            AmountString = Amount == 0 ? "-" : Amount.ToString(Base.Logics.ShareAPI.Instance.Currencies
                .FirstOrDefault(x => x.Id == CurrencyId).Format);
        }

        public string TotalReading1String { get; set; }

        public string TotalReading2String { get; set; }

        public string AmountString { get; set; }

    }
}
