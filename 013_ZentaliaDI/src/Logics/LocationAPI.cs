/*
 * Fetches Location records from a REST resource named after the Location type: children of a
 * parent code at a level, the ancestors of a code, the full hierarchy, or several codes at once.
 * Each method builds a RestSharp request under that prefix and passes it to the inherited
 * ExecuteRequest. A blank parent code, an empty code or an empty code list returns an empty list
 * without calling the server.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using RestSharp;
using System.Collections.Generic;
using Zentalia.DI.Domain.Models.DTO;

namespace Zentalia.DI.Logics
{
    internal class LocationAPI : DIBaseAPILogic<Base.Domain.Models.BaseModel, LocationAPI, Domain.Models.BaseDto<int>, Domain.Models.BaseDto<int>>
    {
        /// <summary>
        /// The prefix is the type's name, so renaming Location changes every URL below.
        /// </summary>
        protected override string Resource => typeof(Zentalia.Domain.Models.Location).Name;

        public List<Location> Get(LocationLevel level, string parentCode)
        {
            if (string.IsNullOrWhiteSpace(parentCode))
            {
                return new List<Location>();
            }

            var request = new RestRequest($"{Resource}/{{level}}/{{parentCode}}", Method.GET);
            request.AddParameter("level", (int)level, ParameterType.UrlSegment);
            request.AddParameter("parentCode", parentCode, ParameterType.UrlSegment);

            return ExecuteRequest<List<Location>>(request);
        }

        public List<Location> GetAncestor(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return new List<Location>();
            }
            var request = new RestRequest($"{Resource}/AncestorOf/{{code}}", Method.GET);
            request.AddParameter("code", code, ParameterType.UrlSegment);
            return ExecuteRequest<List<Location>>(request);
        }

        public List<LocationHierachyDto> GetAll()
        {
            var request = new RestRequest($"{Resource}/all", Method.GET);
            // Only GetAll turns a null result into an empty list; the other methods return
            // whatever ExecuteRequest gives.
            return ExecuteRequest<List<LocationHierachyDto>>(request) ?? new List<LocationHierachyDto>();
        }

        public List<Location> GetMultiple(List<string> codes)
        {
            if (codes == null || codes.Count == 0)
            {
                return new List<Location>();
            }

            var request = new RestRequest($"{Resource}/GetMultiple", Method.POST);
            request.AddJsonBody(codes);
            return ExecuteRequest<List<Location>>(request);
        }
    }
}
