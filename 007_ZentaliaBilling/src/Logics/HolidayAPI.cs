using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Logics
{
    /// <summary>
    /// API client for the company's holidays.
    /// </summary>
    public class HolidayAPI : BaseAPILogic<Holiday, HolidayAPI>
    {
        /// <summary>
        /// Every day between the search's from and to dates with its status (working day, weekend
        /// or holiday); the search fields go as query values.
        /// </summary>
        public List<HolidayView> HolidayViewList(HolidayViewSearch search)
        {
            var request = new RestRequest(resource + "/HolidayView", Method.GET);
            request.AddQueryParameter("FromDate", search.FromDate.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("ToDate", search.ToDate.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("CompanyId", search.CompanyId.ToString());
            return ExecuteRequest<List<HolidayView>>(request);
        }
    }
}
