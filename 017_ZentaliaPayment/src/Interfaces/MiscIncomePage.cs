/*
 * Lists miscellaneous incomes a page at a time through MiscIncomeAPI by long ids, with changes
 * turned off. Opening any income builds a receipt model from it and shows MiscIncomeReceiptDialog.
 */
using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Payment.Logics;
using System;
using System.Linq;
using Zentalia.Component.Helpers;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>Miscellaneous incomes taken at the counters; View opens the income's receipt (MiscIncomeReceiptDialog).</summary>
    public class MiscIncomePage : ListPage<MiscIncome>
    {
        public MiscIncomePage() : base(Resources.MiscIncome) { }

        protected override bool CanChange => false;
        protected override object List(string search, Paging paging) =>
            MiscIncomeAPI.Instance.LongList<MiscIncomeListModel>(new MiscIncomeSearchModel { Search = search, Paging = paging });
        protected override MiscIncome Find(object id) => MiscIncomeAPI.Instance.Find(Convert.ToInt64(id));
        protected override MiscIncome NewModel() => new MiscIncome();
        // The receipt shows what the income holds, as the payment dialog's receipt does.
        protected override Form CreateDialog(MiscIncome model, GeneralProcess flag)
        {
            // If the currency is not found, or the shared list is null, Total uses the general
            // money format with no symbol.
            var currency = Base.Logics.ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == model.CurrencyId);
            // The flag is never read, so every dialog this page opens is the receipt.
            // AccountItemCodes joins the detail names: details named A and B give "A, B", and null
            // details give an empty string.
            return Dialog("MiscIncomeReceiptDialog", new MiscIncomeSlipReportModel
            {
                Id = model.Id,
                TransNo = model.TransNo,
                SessionDate = model.TransDate,
                Total = model.Total.ToString(currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Money]) + (currency?.Symbol ?? string.Empty),
                CurrencyId = model.CurrencyId,
                Note = model.Note,
                AccountItemCodes = string.Join(", ", model.Details?.Select(x => x.ItemName) ?? Enumerable.Empty<string>())
            });
        }
    }
}
