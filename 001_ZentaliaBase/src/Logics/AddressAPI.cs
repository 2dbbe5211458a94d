/*
 * Client for the Address resource: it inherits the long-keyed CRUD calls and adds a string-id
 * lookup, GET Address/{id}.
 */
using RestSharp;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.Models;

namespace Zentalia.Base.Logics
{
    public class AddressAPI : LongBaseAPILogic<Address, AddressAPI>
    {
        public Address Find(string id)
        {
            var request = new RestRequest(resource + "/{id}", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            return ExecuteRequest<Address>(request);
        }
    }

}
