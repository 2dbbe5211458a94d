/*
 * Extends the domain connection-type report row with display strings for quantity and amount.
 * Quantity uses the Float decimal format and amount uses its currency's format. A zero in either
 * shows as "-".
 */
using Zentalia.Domain.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System.Linq;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingRunReportConnectionTypeModel : Domain.ReportModels.BillingRunReportConnectionTypeModel
    {
        public BillingRunReportConnectionTypeModel()
        {
        }

        public BillingRunReportConnectionTypeModel(Domain.ReportModels.BillingRunReportConnectionTypeModel model)
        {
            Copier.CopyTo(model, this);
            var floatFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Float];
            QuantityString = Quantity == 0 ? "-" : Quantity.ToString(floatFormat);
            // Amount takes the format of the shared currency matching this row's CurrencyId, so
            // rows in different currencies can render differently.
            AmountString = Amount == 0 ? "-" : Amount.ToString(Base.Logics.ShareAPI.Instance.Currencies
                .FirstOrDefault(x => x.Id == CurrencyId).Format);
        }

        public string QuantityString { get; set; }

        public string AmountString { get; set; }

    }
}
