using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Logics
{
    public class InvoiceAPI : LongBaseAPILogic<Invoice, InvoiceAPI>
    {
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
