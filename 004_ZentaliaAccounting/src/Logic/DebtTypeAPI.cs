/*
 * Adds a lookup of several debt types by id to the shared base API logic.
 */
using RestSharp;
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Accounting.Logic {
  public class DebtTypeAPI :
    BaseAPILogic<DebtType, DebtTypeAPI> {

    public List<DebtType> GetDebtTypes(List<int> ids) {
      var request = new RestRequest(resource + "/FindByIds");
      // Each id becomes its own repeated "ids" query parameter, so [3, 7] gives ids=3&ids=7, and
      // an empty list sends no ids at all.
      ids.ForEach(x => request.AddQueryParameter("ids", x.ToString()));
      return ExecuteRequest<List<DebtType>>(request);
    }

  }
}
