/*
 * Fetches a time-of-use record by code with a REST GET, using the inherited resource path and
 * request executor.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using RestSharp;


namespace Zentalia.Customer.Logics
{
    public class TimeOfUseAPI : BaseAPILogic<TimeOfUse,TimeOfUseAPI>
    {
        public TimeOfUse Find(string code)
        {
            // With code "A1" the request path is resource + "/FindByCode/A1".
            RestRequest request = new RestRequest(resource+"/FindByCode/"+code, Method.GET);
            return ExecuteRequest<TimeOfUse>(request);
        }
    }


}
