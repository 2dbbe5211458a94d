/*
 * Clients for counter types, counter sessions and several plain records. All inherit their
 * requests from the base API logic. Counter sessions add a cash total, a currency check, and
 * opening or updating an open session. `CashNoteAPI`, `PaymentMethodAPI` and `PaymentPriorityAPI`
 * add nothing to `BaseAPILogic`, and `MiscIncomeAPI` adds nothing to `LongBaseAPILogic`.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;

namespace Zentalia.Payment.Logics
{
    public class CounterTypeAPI : BaseAPILogic<CounterType, CounterTypeAPI>
    {
        public List<CounterType> GetAllCounterTypeIncludeDetail()
        {
            // A separate `/IncludeDetail` route returns the counter types with their details, as
            // one list and with no paging.
            var request = new RestRequest(resource + "/IncludeDetail");
            return ExecuteRequest<List<CounterType>>(request);
        }
    }

    public class CounterSessionAPI : BaseAPILogic<CounterSession, CounterSessionAPI>
    {
        public decimal GetTotalCashAmount(int counterSessionId)
        {
            // The session id fills the `{id}` segment, and the server returns the total as a
            // single decimal.
            var request = new RestRequest(resource + "/{id}/TotalCashAmount");
            request.AddParameter("id", counterSessionId, ParameterType.UrlSegment);
            return ExecuteRequest<decimal>(request);
        }

        public bool IsExistCurrency(int currencyId)
        {
            var request = new RestRequest(resource + "/IsExistCurrency/{currencyId}");
            // The currency id goes in the URL, and the answer comes back as a bool.
            request.AddParameter("currencyId", currencyId, ParameterType.UrlSegment);
            return ExecuteRequest<bool>(request);
        }

        public CounterSession OpenCounterSession(OpenCounter openCounter)
        {
            // Opening posts the `OpenCounter` as JSON and gets back the created session.
            var request = new RestRequest(resource + "/Open", Method.POST);
            request.AddJsonBody(openCounter);
            return ExecuteRequest<CounterSession>(request);
        }

        public CounterSession UpdateOpenedCounter(OpenCounter openCounter)
        {
            // The update puts `openCounter.Id` in the URL and also sends the same object as the
            // body, so the two always agree.
            var request = new RestRequest(resource + "/Open/{id}", Method.PUT);
            request.AddParameter("id", openCounter.Id, ParameterType.UrlSegment);
            request.AddJsonBody(openCounter);
            return ExecuteRequest<CounterSession>(request);
        }
    }

    public class CashNoteAPI : BaseAPILogic<CashNote, CashNoteAPI>
    {
    }

    public class PaymentMethodAPI : BaseAPILogic<PaymentMethod, PaymentMethodAPI>
    {
    }

    public class PaymentPriorityAPI : BaseAPILogic<PaymentPriority, PaymentPriorityAPI>
    {
    }

    /// <summary>
    /// Miscellaneous incomes use `LongBaseAPILogic`, like the other long-keyed clients in this
    /// document, and add no requests of their own.
    /// </summary>
    public class MiscIncomeAPI : LongBaseAPILogic<MiscIncome, MiscIncomeAPI>
    {
    }
}
