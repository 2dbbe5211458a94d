using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Billing.Logics
{
    /// <summary>
    /// API client for invoices, whose ids are handled by the long-keyed base class.
    /// </summary>
    public partial class InvoiceAPI : LongBaseAPILogic<Invoice, InvoiceAPI>
    {
        /// <summary>
        /// Takes the id as a string and places it directly in the {id} path segment.
        /// </summary>
        public Invoice Find(string id)
        {
            var PATH = resource + "/{id}";
            var request = new RestRequest(PATH, Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            return ExecuteRequest<Invoice>(request);
        }

        /// <summary>
        /// Posts one transaction entry (a charge or adjustment on a consumer) and returns the
        /// invoice the server made of it.
        /// </summary>
        public Invoice SubmitTransactionEntry(TransactionEntryModel model)
        {
            var request = new RestRequest(resource + "/SubmitTransactionEntry", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<Invoice>(request);
        }

        /// <summary>
        /// Posts many transaction entries at once and returns them as the server saved them.
        /// </summary>
        public List<TransactionEntryModel> SubmitBatchTransactionEntries(List<TransactionEntryModel> models)
        {
            var request = new RestRequest(resource + "/SubmitBatchTransactionEntries", Method.POST);
            request.AddJsonBody(models);
            return ExecuteRequest<List<TransactionEntryModel>>(request);
        }

        /// <summary>
        /// The transaction entry a new entry form starts from.
        /// </summary>
        public TransactionEntryModel GetTransactionEntry()
        {
            var request = new RestRequest(resource + "/TransactionEntry", Method.GET);
            return ExecuteRequest<TransactionEntryModel>(request);
        }
    }
}
