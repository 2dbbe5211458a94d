/*
 * A list page of payment gateway verifications. Paged searches go through `LongList`, and records
 * are found by a long id. Only adding opens a dialog; editing and removing are hidden, and
 * `CreateDialog` returns null for every other flag.
 */
using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>Verifications of bank statements against gateway payments; New verifies a file (PaymentGatewayOperationVerifyDialog).</summary>
    public class PaymentGatewayOperationVerifyPage : ListPage<PaymentGatewayOperationVerify>
    {
        public PaymentGatewayOperationVerifyPage() : base(Resources.PaymentGatewayOperationVerify)
        {
            btnUpdate.Visible = btnRemove.Visible = false;
        }

        /// <summary>
        /// The page's search text and paging go to the server as one
        /// `PaymentGatewayOperationVerifySearch`, and the rows come back as list models.
        /// </summary>
        protected override object List(string search, Paging paging) =>
            PaymentGatewayOperationVerifyAPI.Instance.LongList<PaymentGatewayOperationVerifyListModel>(new PaymentGatewayOperationVerifySearch { Search = search, Paging = paging });
        protected override PaymentGatewayOperationVerify Find(object id) => PaymentGatewayOperationVerifyAPI.Instance.Find(Convert.ToInt64(id));
        protected override PaymentGatewayOperationVerify NewModel() => new PaymentGatewayOperationVerify();
        protected override Form CreateDialog(PaymentGatewayOperationVerify model, GeneralProcess flag) =>
            flag == GeneralProcess.Add ? Dialog("PaymentGatewayOperationVerifyDialog") : null;
    }
}
