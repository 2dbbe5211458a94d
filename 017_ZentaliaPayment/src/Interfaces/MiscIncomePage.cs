using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Payment.Logics;
using System;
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
        protected override Form CreateDialog(MiscIncome model, GeneralProcess flag) =>
            Dialog("MiscIncomeReceiptDialog", new MiscIncomeSlipReportModel { Id = model.Id });
    }
}
