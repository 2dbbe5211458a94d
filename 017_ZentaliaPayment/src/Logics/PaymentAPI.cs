using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Payment.Logics
{
    /// <summary>
    /// Payment requests: the payable invoices of a consumer (by code, old code, installation or Id)
    /// posting a payment, which answers with its receipt, and reversing one.
    /// </summary>
    public class PaymentAPI : LongBaseAPILogic<Receipt, PaymentAPI>
    {
        public PayableModel GetInvoicesByConsumer(string code) => GetInvoices("ByConsumer", code);

        public PayableModel GetInvoicesByOldConsumerCode(string code) => GetInvoices("ByOldConsumerCode", code);

        public PayableModel GetInvoicesByInstallation(string code) => GetInvoices("ByInstallation", code);

        public PayableModel GetInvoicesByConsumerId(int consumerId) => GetInvoices("ByConsumerId", consumerId.ToString());

        private PayableModel GetInvoices(string by, string code)
        {
            var request = new RestRequest(resource + "/Invoices" + by + "/{code}");
            request.AddParameter("code", code, ParameterType.UrlSegment);
            return ExecuteRequest<PayableModel>(request);
        }

        public Receipt AddPayment(PaymentManualModel payment)
        {
            var request = new RestRequest(resource + "/Payment", Method.POST);
            request.AddJsonBody(payment);
            return ExecuteRequest<Receipt>(request);
        }

        /// <summary>Reverses a payment; answers the reversed receipt.</summary>
        public Receipt ReverseReceipt(long receiptId)
        {
            var request = new RestRequest(resource + "/Reverse/{id}", Method.POST);
            request.AddParameter("id", receiptId, ParameterType.UrlSegment);
            return ExecuteRequest<Receipt>(request);
        }
    }
}
