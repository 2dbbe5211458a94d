using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>The order in which a payment settles debt types; the part has no dialog for it, so the page lists it.</summary>
    public class PaymentPriorityPage : ListPage<PaymentPriority>
    {
        public PaymentPriorityPage() : base(Resources.PaymentPriority) { }

        protected override bool CanChange => false;
        protected override object List(string search, Paging paging) =>
            PaymentPriorityAPI.Instance.List<PaymentPriorityListModel>(new PaymentPrioritySearch { Search = search, Paging = paging });
        protected override PaymentPriority Find(object id) => PaymentPriorityAPI.Instance.Find(Convert.ToInt32(id));
        protected override PaymentPriority NewModel() => new PaymentPriority();
        protected override Form CreateDialog(PaymentPriority model, GeneralProcess flag) => null;
    }
}
