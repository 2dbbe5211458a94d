using System.Collections.Generic;
using RestSharp;

namespace Zentalia.Meter.Logics
{
    public partial class MeterAPI
    {
        /// <summary>
        /// The meters with these ids, in one request (each id a repeated "ids" query parameter).
        /// </summary>
        public List<Domain.Models.Meter> GetMeters(List<int> ids)
        {
            var request = new RestRequest(resource + "/FindByIds");
            ids.ForEach(x => request.AddQueryParameter("ids", x.ToString()));
            return ExecuteRequest<List<Domain.Models.Meter>>(request);
        }
    }
}
