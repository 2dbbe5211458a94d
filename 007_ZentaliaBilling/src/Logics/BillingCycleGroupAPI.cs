/*
 * Adds to the base billing-cycle-group API a GET on resource/{Id}/Installations, returning the
 * installations the server reports for that group id.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ListModels;

namespace Zentalia.Billing.Logics
{
    public class BillingCycleGroupAPI : BaseAPILogic<BillingCycleGroup, BillingCycleGroupAPI>
    {
        #region BillingPlanDetail
        public InstallationsInBillingCycleGroup InstallationsInBillingCycleGroup(int billingCycleGroupId)
        {
            var PATH = resource + "/{Id}/Installations";
            var request = new RestRequest(PATH, Method.GET);
            request.AddParameter("Id", billingCycleGroupId, ParameterType.UrlSegment);
            return ExecuteRequest<InstallationsInBillingCycleGroup>(request);
        }
        #endregion
    }
}
