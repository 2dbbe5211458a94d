/*
 * Extends the inherited Consumer client with debt-related calls and a code lookup against the REST
 * service. Each method builds a RestSharp request under the inherited resource path and fills it
 * from its argument. Search objects become query parameters, POSTed models become a JSON body, and
 * a code goes in as a URL segment. The request is then handed to the inherited ExecuteRequest,
 * typed with the expected reply.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;

namespace Zentalia.Customer.Logics
{
    public class ConsumerAPI : BaseAPILogic<Consumer, ConsumerAPI>
    {
        public List<ConsumerHistoryModel> GetDebtHistories(ConsumerHistorySearch param)
        {
            // No method is given, so RestSharp sends a GET, and the parameters GetQueryParameters
            // builds from the search object are appended to it.
            var request = new RestRequest($"{resource}/DebtHistories");
            request.Parameters.AddRange(GetQueryParameters(param));
            return this.ExecuteRequest<List<ConsumerHistoryModel>>(request);
        }

        public List<PendingDebtModel> GetPendingDebts(PendingDebtSearch param)
        {
            var request = new RestRequest($"{resource}/PendingDebt");
            request.Parameters.AddRange(GetQueryParameters(param));
            return this.ExecuteRequest<List<PendingDebtModel>>(request);
        }

        public ConsumerDebt ReverseDebt(DebtReverseModel param)
        {
            // ConsumerId from the model selects the path, and the whole model, ConsumerId
            // included, is also serialized as the JSON body.
            var request = new RestRequest($"{resource}/{param.ConsumerId}/Rerverse", Method.POST);
            request.AddJsonBody(param);
            return this.ExecuteRequest<ConsumerDebt>(request);
        }

        public ConsumerDebt TransferDebt(DebtTransferModel param)
        {
            // Same shape as the reverse call: ConsumerId picks the path and the full transfer
            // model is posted as JSON.
            var request = new RestRequest($"{resource}/{param.ConsumerId}/Transfer", Method.POST);
            request.AddJsonBody(param);
            return this.ExecuteRequest<ConsumerDebt>(request);
        }

        public ConsumerDebtTransfer GetTransferDebt(long ConsumerDebtTransferId)
        {
            var request = new RestRequest($"{resource}/{ConsumerDebtTransferId}/ConsumerDebtTransfer");
            request.AddUrlSegment("ConsumerDebtTransferId", ConsumerDebtTransferId.ToString());
            return this.ExecuteRequest<ConsumerDebtTransfer>(request);
        }

        public Consumer AllocateAllPendingDebt(Consumer consumer)
        {
            // The whole consumer is posted, and the caller receives the Consumer that
            // ExecuteRequest produces.
            var request = new RestRequest(resource + "/AllocateAllPendingDebts", Method.POST);
            request.AddJsonBody(consumer);
            return this.ExecuteRequest<Consumer>(request);
        }
        public Consumer FindByCode(string code)
        {
            // Here {code} is a literal placeholder, not interpolation; RestSharp substitutes the
            // UrlSegment parameter added on the next line.
            var request = new RestRequest(resource + "/FindByCode/{code}");
            request.AddParameter("code", code, ParameterType.UrlSegment);
            return this.ExecuteRequest<Consumer>(request);
        }
    }
}
