/*
 * Checks several requests against condition setups in one call: the model is posted as JSON to the
 * CheckRequestsMultiConditions action under this resource, and the list of allow results that
 * ExecuteCCRequest reads is returned.
 */
using System.Collections.Generic;

using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using RestSharp;

namespace MelneDor.Logics
{
    public class ConditionSetupAPI : BaseAPILogic<ConditionSetup, ConditionSetupAPI>
    {
        public List<ConditionAllowRequests> CheckRequestsMultiConditions(CheckRequestMultiConditions model)
        {
            var request = new RestRequest(this.resource + "/CheckRequestsMultiConditions", Method.POST);
            request.AddJsonBody(model);
            return this.ExecuteCCRequest<List<ConditionAllowRequests>>(request);
        }
    }
}
