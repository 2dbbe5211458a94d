/*
 * Credit-rule calls; Remove sends a DELETE to {resource}/{id}/Remove with the entity as JSON body
 * and the id as path segment.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Logics
{
    public class CreditRuleAPI: BaseAPILogic< CreditRule,CreditRuleAPI>
    {
      public CreditRule Remove(CreditRule entity, int id)
      {
        var request = new RestRequest($"{this.resource}/{{id}}/Remove");
        request.Method = Method.DELETE;
        request.AddJsonBody(entity);
        request.AddParameter("id", id, ParameterType.UrlSegment);
        return ExecuteRequest<CreditRule>(request);
      }
    }
}
