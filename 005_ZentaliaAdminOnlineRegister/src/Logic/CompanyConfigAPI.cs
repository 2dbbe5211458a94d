/*
 * Company client adding one call: a GET on the resource path plus "/Sync", whose response
 * ExecuteRequest returns as a list of Company.
 */
using Zentalia.OnlineRegister.Domain.Models;
using RestSharp;
using System.Collections.Generic;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class CompanyConfigAPI : BaseAPILogic<Company, CompanyConfigAPI>
    {
        public List<Company> SyncAsync()
        {
            var request = new RestRequest(resource+"/Sync", Method.GET);
            return ExecuteRequest<List<Zentalia.OnlineRegister.Domain.Models.Company>>(request);
        }
    }
}
