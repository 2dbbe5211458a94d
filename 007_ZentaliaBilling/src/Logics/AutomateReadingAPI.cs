/*
 * Client calls and filter helpers for automated readings. DetailList and RetrySubmit build
 * RestSharp requests against the inherited resource route and pass them to ExecuteRequest.
 * FilterBranch and FilterBilling each append a placeholder with Id -1, so a picker can offer a "no
 * branch" or "no billing cycle" choice.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Billing.Logics
{
    public class AutomateReadingAPI: BaseAPILogic< AutomatedReading,AutomateReadingAPI>
    {
		public List<AutomateReadingDetailListModel> DetailList(AutomateReadingDetailSearch search)
		{
			// Every property of search becomes a query-string parameter with an empty prefix.
			var request = new RestRequest($"{resource}/DetailList", Method.GET);
		   request.Parameters.AddRange(this.GetQueryParameters(search,""));
			return ExecuteRequest<List<AutomateReadingDetailListModel>>(request);
		}
		public List<AutomatedReadingDetail> RetrySubmit(int automateReadingId)
		{
			// The doubled braces leave a literal {Id} in the path, which the UrlSegment parameter
			// fills: 42 gives .../RetrySubmit/42.
			var request = new RestRequest($"{resource}/RetrySubmit/{{Id}}", Method.PUT);
			request.AddParameter("Id", automateReadingId, ParameterType.UrlSegment);
			return ExecuteRequest<List<AutomatedReadingDetail>>(request);
		}
		public List<Branch> FilterBranch(List<Branch> branches)
		{
            var temBranch = new List<Branch>();
            temBranch.Add(new Branch
            {
                Id = -1,
                Code = Resources.NoBranch,
                Name = string.Empty
            });
            // The placeholder goes onto the caller's own list, which is returned, so it ends up
            // last.
            branches.AddRange(temBranch);
            return branches;
		}

		public List<BillingForFilter> FilterBilling(List<Zentalia.Domain.Models.Billing> billings)
		{
			var temBilling = new List<BillingForFilter>();
			temBilling.Add(new BillingForFilter
			{
				Id = -1,
				Name = $"{Resources.None} {Resources.BillingCycle}",
				BranchId = -1
			});
            // A missing BillingCycle gives a name of one space, and the -1 entry is added after
            // all mapped cycles.
            var billingCycles = billings.Select(x => new BillingForFilter { Id = x.Id, Name = $"{x.BillingCycle?.Code ?? string.Empty} {x.BillingCycle?.Name ?? string.Empty}", BranchId = x.BranchId }).ToList();
			billingCycles.AddRange(temBilling);
			return billingCycles;
        }
    }

	public class BillingForFilter: BaseModel
	{
		public string Name { get; set; }
		public int BranchId { get; set; }

        public override string ToString()
        {
			return Name;
        }
    }
}
