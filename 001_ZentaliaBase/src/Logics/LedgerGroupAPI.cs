/*
 * Reads the ledger group names as a plain list of strings from the LedgerGroup route under
 * resource.
 */
using RestSharp;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Base.Logics
{
    public class LedgerGroupAPI : BaseAPILogic<Ledger, LedgerGroupAPI>
    {
        public List<string> LedgerGroup()
        {
            var request = new RestRequest($"{resource}/LedgerGroup", Method.GET);
            return ExecuteRequest<List<string>>(request);
        }
    }
}
