/*
 * Invoice client, built on LongBaseAPILogic rather than BaseAPILogic, that adds one receipt query.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.OnlineRegister.Domain.ListModels;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.SearchModels;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class InvoiceAPI : LongBaseAPILogic<Invoice, InvoiceAPI>
    {
        /// <summary>
        /// Sends a GET to resource plus "/Receipt", with the parameters GetQueryParameters builds
        /// from search added to the request.
        /// </summary>
        public List<InvoiceReceiptListModel> GetTransactionByBank(InvoiceReceiptSearchModel search)
        {
            var request = new RestRequest( resource + "/Receipt", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<InvoiceReceiptListModel>>(request);
        }
    }
}
