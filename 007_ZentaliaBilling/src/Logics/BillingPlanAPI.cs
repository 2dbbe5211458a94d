/*
 * Client for billing-plan endpoints. It adds branch-scoped lookups, an Add override with a long
 * timeout, single-detail save and statistic refresh, and plan-detail queries. Every method builds
 * one RestSharp request on the inherited resource path and returns what ExecuteRequest yields for
 * the stated type.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using Zentalia.Domain.ListModels;

namespace Zentalia.Billing.Logics
{
    public class BillingPlanAPI : BaseAPILogic<BillingPlan, BillingPlanAPI>
    {
        #region BillingPlan
        /// <summary>
        /// Sends branchId as a query-string value, not a route segment, and returns the plan model
        /// the server offers as a starting point for that branch.
        /// </summary>
        public BillingPlan GetBlankModel(int branchId)
        {
            var PATH = resource + "/GetBlankBillingPlan";
            var request = new RestRequest(PATH, Method.GET);
            request.AddQueryParameter("branchId", branchId.ToString());
            return ExecuteRequest<BillingPlan>(request);
        }
        public BillingPlan GetLastBillingPlan(int branchId)
        {
            var PATH = resource + "/GetLastBillingPlan";
            var request = new RestRequest(PATH, Method.GET);
            request.AddQueryParameter("branchId", branchId.ToString());
            return ExecuteRequest<BillingPlan>(request);
        }
        /// <summary>
        /// Overrides the inherited Add only to post with a ten-minute timeout (600,000 ms), because
        /// creating a plan can outlast the default.
        /// </summary>
        public override BillingPlan Add(BillingPlan entity)
        {
            var PATH = resource;
            var request = new RestRequest(PATH, Method.POST);
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.AddJsonBody(entity);
            return ExecuteRequest<BillingPlan>(request);
        }
        #endregion
        #region BillingPlanDetail
        /// <summary>
        /// One POST to resource/SingleAddOrUpdateBillingPlanDetail; whether it adds or updates is
        /// left to the server.
        /// </summary>
        public BillingPlanDetail AddOrUpdateSingleDetail(BillingPlanDetail detail)
        {
            var PATH = resource + "/SingleAddOrUpdateBillingPlanDetail";
            var request = new RestRequest(PATH, Method.POST);
            request.AddJsonBody(detail);
            return ExecuteRequest<BillingPlanDetail>(request);
        }
        public BillingPlan UpdateStatistic(BillingPlan billingPlan)
        {
            var PATH = resource + "/UpdateStatistic";
            var request = new RestRequest(PATH, Method.POST);
            request.AddJsonBody(billingPlan);
            return ExecuteRequest<BillingPlan>(request);
        }
        #endregion

        public List<int> GetAllYears()
        {
            var PATH = resource + "/GetAllYear";
            var request = new RestRequest(PATH, Method.GET);
            return ExecuteRequest<List<int>>(request);
        }

        /// <summary>
        /// A GET whose filters come from GetQueryParameters on the search object, so they travel in
        /// the query string.
        /// </summary>
        public List<BillingListModel> GetBillingInPlanDetail(BillingCycleInPlanDetailSearch search)
        {
            var PATH = resource + "/BillingInPlanDetail";
            var request = new RestRequest(PATH, Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<BillingListModel>>(request);
        }

        /// <summary>
        /// Fills two route segments, {Id} with planId and {CycleGroupId} with cycleGroupId;
        /// swapping the arguments would look up the wrong plan or group.
        /// </summary>
        public BillingPlanDetail FindDetialByGroupId(int planId, int cycleGroupId)
        {
            var PATH = resource + "/{Id}/PlanDetailByCycleGroup/{CycleGroupId}";
            var request = new RestRequest(PATH, Method.GET);
            request.AddParameter("Id", planId, ParameterType.UrlSegment);
            request.AddParameter("CycleGroupId", cycleGroupId, ParameterType.UrlSegment);
            return ExecuteRequest<BillingPlanDetail>(request);
        }
    }
}
