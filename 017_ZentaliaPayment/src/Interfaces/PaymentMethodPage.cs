using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>The payment methods a counter takes; the part has no dialog for them, so the page lists them.</summary>
    public class PaymentMethodPage : ListPage<PaymentMethod>
    {
        public PaymentMethodPage() : base(Resources.PaymentMethod) { }

        protected override bool CanChange => false;
        protected override object List(string search, Paging paging) =>
            PaymentMethodAPI.Instance.Search(new PaymentMethodSearch { Search = search, Paging = paging });
        protected override PaymentMethod Find(object id) => PaymentMethodAPI.Instance.Find(Convert.ToInt32(id));
        protected override PaymentMethod NewModel() => new PaymentMethod();
        protected override Form CreateDialog(PaymentMethod model, GeneralProcess flag) => null;
    }
}
