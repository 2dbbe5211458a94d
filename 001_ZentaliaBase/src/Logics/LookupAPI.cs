/*
 * Adds lookup calls on top of the int-keyed base: finding one lookup value inside a group, and
 * searching for or fetching lookup groups through their own sub-routes of the Lookup resource.
 */
using RestSharp;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Base.Logics
{
    public class LookupAPI : BaseAPILogic<Lookup, LookupAPI>
    {
        /// <summary>
        /// Filters on the client. It fetches every lookup in the group through Search and returns
        /// the first whose ValueInt equals value, or null when none matches.
        /// </summary>
        public Lookup FindByValue(LookupType lookupGroup, int value)
        {
            return Search(new LookupSearch { LookupGroupId = lookupGroup }).FirstOrDefault(x => x.ValueInt == value);
        }

        public List<LookupGroup> SearchLookupGroup(ISearchModel search)
        {
            var request = new RestRequest(resource + "/LookupGroup", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<LookupGroup>>(request);
        }


        public LookupGroup FindLookupGroup(int id)
        {
            // The id goes in the query string here, not in a route segment as in Find.
            var request = new RestRequest(string.Format("{0}/FindLookupGroup?Id={1}", resource, id), Method.GET);
            return ExecuteRequest<LookupGroup>(request);
        }
    }
}
