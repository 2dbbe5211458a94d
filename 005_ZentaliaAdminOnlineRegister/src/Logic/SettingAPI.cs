/*
 * Setting client with two extra GET lookups, one returning request types as ValueObject items and
 * one searching customer classes.
 */
using Zentalia.OnlineRegister.Domain.Models;
using RestSharp;
using System.Collections.Generic;
using Zentalia.OnlineRegister.Domain.SearchModels;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class SettingAPI : BaseAPILogic<Setting, SettingAPI>
    {
        public List<ValueObject> GetRequestType()
        {
            var request = new RestRequest(resource + "/RequestType", Method.GET);
            return ExecuteRequest<List<ValueObject>>(request);
        }

        /// <summary>
        /// The filter is whatever GetQueryParameters builds from search, added to a GET on resource
        /// plus "/SearchCustomerClass".
        /// </summary>
        public List<CustomerClass> SearchCustomerClass(CustomerClassSearch search)
        {
            var request = new RestRequest(resource + "/SearchCustomerClass", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<CustomerClass>>(request);
        }
    }
}
