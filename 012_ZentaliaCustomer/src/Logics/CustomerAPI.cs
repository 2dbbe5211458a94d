using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// Customer requests: the base CRUD and list calls, and the installations and consumers of a
    /// customer.
    /// </summary>
    public class CustomerAPI : BaseAPILogic<Domain.Models.Customer, CustomerAPI>
    {
        /// <summary>The installations of the customer named in the search (the records, as the base's Search reads them; /List answers list rows).</summary>
        public List<Installation> InstallationList(InstallationSearch param)
        {
            var request = new RestRequest(nameof(Installation));
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<Installation>>(request);
        }

        /// <summary>The customer's consumers that pay in the currency.</summary>
        public List<Consumer> SearchConsumer(int customerId, int currencyId)
        {
            var request = new RestRequest(resource + "/{id}/Consumers");
            request.AddParameter("id", customerId, ParameterType.UrlSegment);
            request.AddParameter("CurrencyId", currencyId, ParameterType.QueryString);
            return ExecuteRequest<List<Consumer>>(request);
        }
    }

    /// <summary>
    /// Installation type requests rely entirely on members inherited from BaseAPILogic.
    /// </summary>
    public class InstallationTypeAPI : BaseAPILogic<InstallationType, InstallationTypeAPI>
    {
    }
}
