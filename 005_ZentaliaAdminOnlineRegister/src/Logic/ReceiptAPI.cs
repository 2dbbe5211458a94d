/*
 * Calls the receipt endpoints of the remote service. Each method builds a RestSharp request under
 * the inherited resource path and returns whatever the base class's ExecuteRequest deserializes.
 * Every method except ResubmitToBilling uses RestSharp's default GET; ResubmitToBilling posts a
 * JSON body.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using Zentalia.OnlineRegister.Domain.SearchModels;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class ReceiptAPI : LongBaseAPILogic<Receipt, ReceiptAPI>
    {
        public List<InvoiceReceiptReport> GetInvoiceReceipt(InvoiceReceiptSearchModel search)
        {
            // The inherited GetQueryParameters turns the search fields into query-string
            // parameters.
            var request = new RestRequest($"{resource}/InvoiceWithTransaction");
            request.Parameters.AddRange(GetQueryParameters(search));

            return ExecuteRequest<List<InvoiceReceiptReport>>(request);
        }

        public List<InvoiceReceiptHistoryModel> GetInvoiceReceiptHistories(long invoiceId)
        {
            // The id is written straight into the path, so an invoiceId of 42 gives
            // {resource}/InvoiceWithTransaction/42.
            var request = new RestRequest($"{resource}/InvoiceWithTransaction/{invoiceId}");
            request.AddUrlSegment("invoiceId", invoiceId);

            return ExecuteRequest<List<InvoiceReceiptHistoryModel>>(request);
        }

        public PaymentSubmitted Cancel(long invoiceId)
        {
            // No method is given, so this uses GET like Resubmit below, even though the call has
            // an effect on the server.
            var request = new RestRequest($"{resource}/{invoiceId}/Cancel");
            request.AddUrlSegment("invoiceId", invoiceId);

            return ExecuteRequest<PaymentSubmitted>(request);
        }

        public PaymentSubmitted Resubmit(long invoiceId)
        {
            var request = new RestRequest($"{resource}/{invoiceId}/Resubmit");
            request.AddUrlSegment("invoiceId", invoiceId);

            return ExecuteRequest<PaymentSubmitted>(request);
        }

        public bool ResubmitToBilling(ResubmitInputPayload input)
        {
            // This is the only POST in the class: the payload is serialized as JSON into the body,
            // and the service's boolean reply is returned.
            var request = new RestRequest($"{resource}/Billing/Resubmit", Method.POST);
            request.AddJsonBody(input);

            return ExecuteRequest<bool>(request);
        }
    }
}
