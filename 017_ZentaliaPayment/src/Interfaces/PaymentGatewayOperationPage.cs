using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>Payments the gateway posted; View opens one operation with its consumers and logs (PaymentGatewayOperationDialog).</summary>
    public class PaymentGatewayOperationPage : ListPage<PaymentGatewayOperation>
    {
        public PaymentGatewayOperationPage() : this(Resources.PaymentGatewayOperation, null) { }

        protected PaymentGatewayOperationPage(string title, PaymentGatewayStatus? status) : base(title)
        {
            Status = status;
        }

        /// <summary>Only operations in this state are listed (all when null).</summary>
        protected PaymentGatewayStatus? Status { get; }
        protected override bool CanChange => false;
        protected override object List(string search, Paging paging) =>
            PaymentGatewayOperationAPI.Instance.LongList<PaymentGatewayOperationListModel>(new PaymentGatewayOperationSearch { Search = search, Paging = paging, PaymentGatewayStatus = Status });
        protected override PaymentGatewayOperation Find(object id) => PaymentGatewayOperationAPI.Instance.Find(Convert.ToInt64(id));
        protected override PaymentGatewayOperation NewModel() => new PaymentGatewayOperation();
        protected override Form CreateDialog(PaymentGatewayOperation model, GeneralProcess flag) => Dialog("PaymentGatewayOperationDialog", model);
    }

    /// <summary>The gateway operations that failed to settle, to be run again from their dialog.</summary>
    public class PaymentGatewayOperationUnSyncPage : PaymentGatewayOperationPage
    {
        public PaymentGatewayOperationUnSyncPage() : base(Resources.PaymentGatewayOperationUnSync, PaymentGatewayStatus.Fail) { }
    }
}
