/*
 * Adds to the shared base API logic a call that fetches the list of ledger group names.
 */
using RestSharp;
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Accounting.Logic {
  public class LedgerAPI :
    BaseAPILogic<Ledger, LedgerAPI> {

    public List<string> GetGroupNames() {
      // The path is built from the inherited resource field with "/GroupName" appended.
      var request = new RestRequest(resource + "/GroupName");
      return ExecuteRequest<List<string>>(request);
    }
  }
}
