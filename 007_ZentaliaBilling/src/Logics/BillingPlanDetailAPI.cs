using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Logics
{
    /// <summary>
    /// API client for the details of billing plans (one billing cycle group on one plan date).
    /// </summary>
    public class BillingPlanDetailAPI : BaseAPILogic<BillingPlanDetail, BillingPlanDetailAPI>
    {
        /// <summary>
        /// The next ordering number for a detail moved to another day.
        /// </summary>
        public int Max()
        {
            var request = new RestRequest(resource + "/Max", Method.GET);
            return ExecuteRequest<int>(request);
        }

        /// <summary>
        /// Saves the detail's plan date and ordering (adding the detail when it has no id) and
        /// returns it as saved.
        /// </summary>
        public BillingPlanDetail CreateUpdateGroup(BillingPlanDetail detail)
        {
            var request = new RestRequest(resource + "/CreateUpdateGroup", Method.POST);
            request.AddJsonBody(detail);
            return ExecuteRequest<BillingPlanDetail>(request);
        }
    }
}
