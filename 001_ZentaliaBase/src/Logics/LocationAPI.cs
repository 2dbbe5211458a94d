/*
 * Wraps the location REST endpoints in typed calls. Each method builds a RestRequest under
 * this.resource, fills in URL segments and query values, and hands the request to the inherited
 * ExecuteRequest or Execute. Lookups given a missing code return an empty list, null or an empty
 * string without contacting the server. Get, Find, GetAncestor, GetDescentOf and BindingOf read
 * the hierarchy, while Edit and Delete send PUT and DELETE requests.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Models;
using RestSharp;
using Newtonsoft.Json;
using System.Net.Http;
using Zentalia.Domain.Enums;
using Zentalia.Base.BaseModules;

namespace Zentalia.Base.Logics
{
    public class LocationAPI : BaseAPILogic<Location, LocationAPI>
    {
        public LocationAPI()
            : base()
        {
            // Every request from this client is sent to LocprivaViable.LocationApi rather than to
            // the inherited base address.
            this.BaseUrl = new Uri(LocprivaViable.LocationApi);
        }
        public List<Location> Get(LocationLevel level, string parentCode)
        {
            // This check uses IsNullOrWhiteSpace, so a parent code made of spaces also returns an
            // empty list here; the other lookups skip only null or empty codes.
            if (string.IsNullOrWhiteSpace(parentCode))
            {
                return new List<Location>();
            }

            var request = new RestRequest(this.resource + "/{level}/{parentCode}", Method.GET);
            // The enum is sent as its integer value in the level segment, so a level whose value
            // is 2 gives a path such as resource/2/<parentCode>.
            request.AddParameter("level", (int)level, ParameterType.UrlSegment);
            request.AddParameter("parentCode", parentCode, ParameterType.UrlSegment);

            return this.ExecuteRequest<List<Location>>(request);
        }

        /// <summary>
        /// A call with only a code, such as Find("01"), binds to this overload, because C# prefers
        /// the candidate that needs no default arguments. Pass includeSubLocation explicitly to get
        /// the list form below.
        /// </summary>
        public Location Find(string code)
        {
            if (string.IsNullOrEmpty(code)) return null;
            var request = new RestRequest(this.resource + "/{code}", Method.GET);
            request.AddParameter("code", code, ParameterType.UrlSegment);
            return this.ExecuteRequest<Location>(request);
        }

        public List<Location> Find(string code, bool includeSubLocation = true)
        {
            if (string.IsNullOrEmpty(code)) return new List<Location>();

            var request = new RestRequest(this.resource + "/{code}", Method.GET);
            request.AddParameter("code", code, ParameterType.UrlSegment);
            // includeSubLocation goes in the query string, not the path, and it is sent even when
            // left at its default of true.
            request.AddParameter("includeSubLocation", includeSubLocation, ParameterType.QueryString);
            return this.ExecuteRequest<List<Location>>(request);
        }

        public List<Location> GetAncestor(string code)
        {
            if (string.IsNullOrEmpty(code)) return new List<Location>();
            var request = new RestRequest(this.resource + "/AncestorOf/{code}", Method.GET);
            request.AddParameter("code", code, ParameterType.UrlSegment);
            return this.ExecuteRequest<List<Location>>(request);
        }

        public List<Location> GetDescentOf(string code)
        {
            if (string.IsNullOrEmpty(code)) return new List<Location>();
            var request = new RestRequest(this.resource + "/DescentOf/{code}", Method.GET);
            request.AddParameter("code", code, ParameterType.UrlSegment);
            return this.ExecuteRequest<List<Location>>(request);
        }

        public List<Location> BindingOf(string code)
        {
            if (String.IsNullOrEmpty(code)) return new List<Location>();
            var request = new RestRequest(this.resource + "/BindingOf/{code}", Method.GET);
            request.AddParameter("code", code, ParameterType.UrlSegment);
            return this.ExecuteRequest<List<Location>>(request);
        }

        public string GetLocationText(string code)
        {
            if (string.IsNullOrEmpty(code)) return String.Empty;
            var request = new RestRequest(this.resource + "/Text/{code}", Method.GET);
            request.AddParameter("code", code, ParameterType.UrlSegment);
            // Returns the raw response body as received, with no JSON parsing, unlike GetMaxCodeOf
            // below.
            return this.Execute(request).Content.ToString();
        }

        public Location Edit(Location location, string code)
        {
            var request = new RestRequest(this.resource + "/Update/{code}", Method.PUT);
            request.AddParameter("code", code, ParameterType.UrlSegment);
            request.AddJsonBody(location);

            return this.ExecuteRequest<Location>(request);
        }

        public Location Delete(Location location)
        {
            // Only location.Code is sent, and the rest of the object is not part of the request.
            // An empty code returns null without making a request.
            if (string.IsNullOrEmpty(location.Code)) return null;

            var request = new RestRequest(this.resource + "/{code}", Method.DELETE);
            request.AddParameter("code", location.Code, ParameterType.UrlSegment);

            return this.ExecuteRequest<Location>(request);
        }

        public string GetMaxCodeOf(string parentCode)
        {
            var request = new RestRequest(this.resource + "/MaxCodeOf/{parentCode}", Method.GET);
            request.AddParameter("parentCode", parentCode, ParameterType.UrlSegment);

            var response = this.Execute(request).Content.ToString();
            // The body is parsed as a JSON string value through Serializer, so a quoted response
            // comes back as the plain string.
            return Serializer.DeserializeObject<string>(response);
        }
    }
}
