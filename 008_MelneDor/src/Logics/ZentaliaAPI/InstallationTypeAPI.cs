/*
 * Fetches installation type list rows by passing the search's fields as query-string parameters to
 * the GetInstallionType endpoint.
 */
using RestSharp;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using System.Collections.Generic;
using InstallationType = Zentalia.Domain.Models.InstallationType;
using InstallationTypeSearch = Zentalia.Domain.Models.InstallationTypeSearch;

namespace MelneDor.Logics.ZentaliaAPI
{
    /// <summary>
    /// InstallationType and InstallationTypeSearch resolve to the Zentalia models through the
    /// aliases above, so this class is bound to the Zentalia type.
    /// </summary>
    public class InstallationTypeAPI : BaseAPILogic<InstallationType, InstallationTypeAPI>
    {
        public List<InstallationTypeListModel> GetInstallionType(InstallationTypeSearch search)
        {
            var request = new RestRequest($"{resource}/GetInstallionType", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(search));

            var result = ExecuteCCRequest<List<InstallationTypeListModel>>(request);

            return result;
        }
    }
}
