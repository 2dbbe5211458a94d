/*
 * Fetches customer types by id from the FindByIds route, sending each id as a repeated query
 * parameter, for example ids=3&ids=5.
 */
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Base.Logics
{
    public class CustomerTypeAPI : BaseAPILogic<CustomerType, CustomerTypeAPI>
    {
        public List<CustomerType> GetCustomerTypes(List<int> ids)
        {
            var request = new RestSharp.RestRequest(resource + "/FindByIds", RestSharp.Method.GET);
            ids.ForEach(x => request.AddQueryParameter("ids", x.ToString()));
            return ExecuteRequest<List<CustomerType>>(request);
        }
    }
}
