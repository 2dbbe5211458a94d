/*
 * Fetches tariffs and their details from the server and groups details into effective-date ranges
 * in memory for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zentalia.Base.Logics;
using RestSharp;
namespace Zentalia.Billing.Logics
{
    using Domain.Models;
    public class TariffAPI : BaseAPILogic<Tariff, TariffAPI>
    {
        public List<Tariff> GetTariffs(List<int> ids)
        {
            RestRequest request = new RestRequest(resource + "/FindByIds");
            // Each id becomes its own repeated query parameter, so [1, 2] gives ids=1&ids=2. An
            // empty list sends none.
            ids.ForEach(x => request.AddQueryParameter("ids", x.ToString()));
            return ExecuteRequest<List<Tariff>>(request);
        }
        public List<TariffDetail> GetTariffDetails(int id)
        {
            // The doubled braces leave a literal {id} placeholder in the path, which the
            // UrlSegment parameter below fills.
            RestRequest request = new RestRequest($"{resource}/{{id}}/TariffDetails");
            request.AddParameter("id", id, ParameterType.UrlSegment);

            return ExecuteRequest<List<TariffDetail>>(request);
        }

        public bool IsUpdatable(Tariff entity)
        {
            RestRequest request = new RestRequest(resource + "/IsUpdatable", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<bool>(request);
        }

        public List<TariffRangeDetail> TariffRange(List<TariffDetail> details)
        {
            // Only active details are kept. They are grouped by their exact from/to pair, with the
            // latest end date first. A range's Id is the first detail's id in its group. For
            // example, two details sharing one range and one detail with a later-ending range give
            // two entries, and the later-ending range comes first.
            return details.Select(x => x).Where(td => td.Active)
              .GroupBy(td => new { td.EffectiveFromDate, td.EffectiveToDate })
              .OrderByDescending(g => g.Key.EffectiveToDate)
              .Select(g => new TariffRangeDetail
              {
                  EffectiveFrom = g.Key.EffectiveFromDate.Date,
                  EffectiveTo = g.Key.EffectiveToDate.Date,
                  Id = g?.FirstOrDefault().Id ?? 0,
                  Details = g.ToList()
              })
              .ToList();
        }
        
    }

    public class TariffRangeDetail
    {
        public int Id { get; set; }
        public DateTime EffectiveTo { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public List<TariffDetail> Details { get; set; }
    }
}
