/*
 * Report row for one billing installation. It copies the list model's values, then looks up the
 * row's currency in ShareAPI.Instance.Currencies. That currency supplies the amount format and
 * symbol. Readings and days use the Empty4 decimal pattern, and a zero value prints as "-".
 */
using System;
using System.Linq;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingInstallationReportModel : BillingInstallationListModel
    {
        public BillingInstallationReportModel(BillingInstallationListModel model)
        {
            Copier.CopyTo(model, this);
            // CurrencyId must match an entry in the shared currency list. FirstOrDefault yields
            // null otherwise, and the lines below dereference the result.
            var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == model.CurrencyId);
            var format = FormatHelper.Decimal[FormatHelper.DecimalType.Empty4];

            // One string feeds both amount fields. A zero total therefore shows "-" without a
            // symbol in TotalAmountStrNoCurrency, and "-" followed by the symbol in
            // TotalAmountString.
            var amtStrTemp = TotalAmount == decimal.Zero ? "-" : TotalAmount.ToString(currency.Format);

            TotalAmountStrNoCurrency = amtStrTemp;
            TotalAmountString = amtStrTemp + " " + currency.Symbol;
            // The balance gets no zero check and no currency format. It uses decimal's default
            // ToString, so zero prints as "0" plus the symbol.
            TotalBalanceString = Balance + " " + currency.Symbol;

            // TotalReading1 feeds the kWh string and TotalReading2 the kVar string. Each zero
            // value becomes "-".
            TotalkWhString = TotalReading1 == decimal.Zero ? "-" : TotalReading1.ToString(format);
            TotalkVarString = TotalReading2 == decimal.Zero ? "-" : TotalReading2.ToString(format);
            TotalDaysString = TotalDay == decimal.Zero ? "-" : TotalDay.ToString(format);

            CurrencySign = currency.Symbol;

            StatusString = ResourceHelper.Translate(model.InstallationStatus);

            // Keeps a separate copy of the currency id on this report row.
            tCurrencyId = model.CurrencyId;
        }

        public int tCurrencyId { get; set; }

        public string StatusString { get; set; }

        public string TotalAmountString { get; set; }

        public string TotalBalanceString { get; set; }

        public string TotalkWhString { get; set; }

        public string TotalkVarString { get; set; }

        public string TotalDaysString { get; set; }

        public string CurrencySign { get; set; }

        public string TotalAmountStrNoCurrency { get; set; }
    }
}
