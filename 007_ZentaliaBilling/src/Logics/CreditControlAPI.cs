/*
 * Wraps the credit-control endpoints as RestSharp calls. Each method builds a request against the
 * inherited resource route and attaches a JSON body, query-string parameters or URL segments. It
 * then returns what ExecuteRequest yields as the requested type. Only three methods do more than
 * the HTTP call: GetCreditGroups regroups the rows from GetCreditControlDetails, and the two
 * report methods pad an empty result with a placeholder row. The two batch POSTs raise the timeout
 * to ten minutes.
 */
using RestSharp;
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using System;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.ReportModels;
using System.Linq;

namespace Zentalia.Billing.Logics
{
    public class CreditControlAPI: BaseAPILogic<CreditControl, CreditControlAPI>
    {
		public RunCreditControlModel RunCreditControl(RunCreditControlModel model)
		{
			// RunCreditControl and RunCredit both POST to the same RunCredit route. This one sends
			// the whole model as JSON and waits up to ten minutes (600,000 ms).
			var request = new RestRequest($"{resource}/RunCredit");
			request.Method = Method.POST;
			request.AddJsonBody(model);
			request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
			return ExecuteRequest<RunCreditControlModel>(request);
		}

		public CreditControl RunCredit(int creditRuleId)
		{
			var request = new RestRequest($"{resource}/RunCredit");
			request.Method = Method.POST;
			// The anonymous object becomes one query parameter named creditRuleId, e.g.
			// ?creditRuleId=5, and no body is sent.
			request.Parameters.AddRange(GetQueryParameters(new { creditRuleId }));
			return ExecuteRequest<CreditControl>(request);
		}

		/// Middleware: Post,api/CreditControls/CreditIgnored
		public CreditIgnored CreditIgnored(CreditIgnored creditIgnored)
		{
			var request = new RestRequest($"{resource}/CreditIgnored");
			request.Method = Method.POST;
			request.AddJsonBody(creditIgnored);
			return ExecuteRequest<CreditIgnored>(request);
		}
		/// Middleware: Get api/CreditControls/CreditInstallation
		public List<CreditInstallation> CreditInstallation(CreditInstallationSearch search)
		{
			var request = new RestRequest($"{resource}/CreditInstallation");
		   request.Method = Method.GET;
		   request.Parameters.AddRange(this.GetQueryParameters(search,""));
			return ExecuteRequest<List<CreditInstallation>>(request);
		}
		
		/// <summary>
		/// Get api/CreditControls/LastCredit
		/// </summary>
		public CreditControl GetLastCredit()
		{
			var request = new RestRequest($"{resource}/LastCredit");
			request.Method = Method.GET;
			return ExecuteRequest<CreditControl>(request);
		}
		
		public List<CreditControlDetailModel> GetCreditControlDetails(CreditControlDetailSearch param)
		{
			var request = new RestRequest($"{resource}/CreditControlDetails");
			request.Method = Method.GET;
			request.Parameters.AddRange(GetQueryParameters(param));
			return ExecuteRequest<List<CreditControlDetailModel>>(request);
		}

		public bool? AnyGetCreditControlDetails(CreditControlDetailSearch param)
		{
			var request = new RestRequest($"{resource}/AnyCreditControlDetails");
			request.Method = Method.GET;
			request.Parameters.AddRange(GetQueryParameters(param));
			// The response is read as a plain bool and widened to bool? on return.
			return ExecuteRequest<bool>(request);
		}

		public CreditControlDetailModel GetCreditControlDetail(long id)
        {
			// The id fills the path segment: 15 gives .../CreditControlDetail/15.
			var request = new RestRequest($"{resource}/CreditControlDetail/{{id}}");
			request.AddParameter("id", id, ParameterType.UrlSegment);
			request.Method = Method.GET;
			return ExecuteRequest<CreditControlDetailModel>(request);
		}

		public List<CreditGroup> GetCreditGroups(int creditId,int groupId)
        {
			// Fetches details with an empty search. It keeps every group when groupId is 0 and
			// only the matching group otherwise, groups by id and name together, and sorts by
			// name. Ignored rows are dropped from Details, but a group whose rows are all ignored
			// still appears with an empty list.
			return GetCreditControlDetails(new CreditControlDetailSearch())
				.Where(cc => groupId == 0 || cc.GroupId == groupId)
				.GroupBy(cc => new { cc.GroupId, cc.GroupName })
				.OrderBy(g => g.Key.GroupName)
				.Select(g => new CreditGroup
				{
					Id = g.Key.GroupId
				,
					Name = g.Key.GroupName
				,
					Details = g.Where(x => x.IsIgnored == false).ToList()
				}).ToList();
        }

		public List<CreditControlReportModel> CreditControlReport(CreditControlReportSearch param)
		{

			var request = new RestRequest($"{resource}/CreditControlReport");
			request.Method = Method.GET;
			request.Parameters.AddRange(this.GetQueryParameters(param));
			var results = ExecuteRequest<List<CreditControlReportModel>>(request);
			// An empty but non-null result gets one placeholder row with GroupId 0 and "-" as due
			// date, so the caller never receives an empty list. A null result is returned
			// unchanged.
			if (results != null && !results.Any())
			{
				results.Add(new CreditControlReportModel
				{
					GroupId = 0,
					LastInvoiceDueDateString = "-"
				});
			}
			return results;

		}

		/// <summary>
		/// Middleware: GET api/CreditControls/CreditControlSlipReport
		/// </summary>
		public List<CreditControlReportModel> CreditControlSlipReport(CreditControlReportSearch param)
		{
			
			var request = new RestRequest($"{resource}/CreditControlSlipReport");
			request.Method = Method.GET;
			request.Parameters.AddRange(this.GetQueryParameters(param));
			var results = ExecuteRequest<List<CreditControlReportModel>>(request);
			// Same padding as CreditControlReport: an empty list gets one placeholder row, and
			// null passes through.
			if (results != null && !results.Any())
			{
				results.Add(new CreditControlReportModel
				{
					GroupId = 0,
					LastInvoiceDueDateString = "-"
				});
			}
			return results;
		}
		
		/// <summary>
		/// Middleware: GET api/CreditControls/CreditControlGroup
		/// </summary>
		public List<CreditControlGroup> CreditControlGroup(ISearchModel param)
		{
			var request = new RestRequest($"{resource}/CreditControlGroup");
		    request.Method = Method.GET;
			request.Parameters.AddRange(this.GetQueryParameters(param));
			return ExecuteRequest<List<CreditControlGroup>>(request);
		}
		
		/// <summary>
		/// Middleware: GET api/CreditControls/RunLog
		/// </summary>
		public List<CreditControlRunLogListModel> GetCreditControlRunLogLists(CreditControlRunLogSearch param)
		{
			var request = new RestRequest($"{resource}/RunLog");
			request.Method = Method.GET;
			request.Parameters.AddRange(this.GetQueryParameters(param));
			return ExecuteRequest<List<CreditControlRunLogListModel>>(request);
		}
		
		/// <summary>
		/// Middleware: GET api/CreditControls/{creditControlId}/CreditControlIgnoredReport
		/// </summary>
		public List<CreditControlIgnoredReportModel> CreditControlIgnoredReport(int creditControlId)
        {
			// The id sits before the report name in the path: 8 gives
			// .../8/CreditControlIgnoredReport.
			var request = new RestRequest($"{resource}/{{creditControlId}}/CreditControlIgnoredReport");
			request.Method = Method.GET;
			request.AddParameter("creditControlId", creditControlId, ParameterType.UrlSegment);
			return ExecuteRequest<List<CreditControlIgnoredReportModel>>(request);
		}

		/// <summary>
		/// Middleware: GET api/CreditControls/CreditControlCustomerType
		/// </summary>
		public List<CreditControlCustomerType> GetCrditControlCustomerTypes(ISearchModel param)
        {
			var request = new RestRequest($"{resource}/CreditControlCustomerType");
			request.Method = Method.GET;
			request.Parameters.AddRange(GetQueryParameters(param));
			return ExecuteRequest<List<CreditControlCustomerType>>(request);
		}
		
		/// <summary>
		/// Middleware: POST api/CreditControls/CreateRequest
		/// </summary>
		public List<CreditControlCreateRequestResult> CreditControlCreateRequest(CreditControlPrepareRequest prepare)
        {
            var request = new RestRequest($"{resource}/CreateRequest");
			request.Method = Method.POST;
            // Ten-minute timeout, as in RunCreditControl; the prepare model travels as the JSON
            // body.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
			request.AddJsonBody(prepare);
			return ExecuteRequest<List<CreditControlCreateRequestResult>>(request);
		}
	}
}
