using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Logics
{
    /// <summary>
    /// API client for invoices, whose ids are handled by the long-keyed base class.
    /// </summary>
    public class InvoiceAPI : LongBaseAPILogic<Invoice, InvoiceAPI>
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
    }
}
