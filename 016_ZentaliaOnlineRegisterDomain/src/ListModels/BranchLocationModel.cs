/*
 * JSON shapes for branch locations: a named location holding a list of branches, each with phone,
 * coordinates, map link, address and location id. JsonProperty fixes each wire key, and the keys
 * mix camelCase and snake_case, so renaming a C# property does not change the JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class BranchLocationModel
    {
        [JsonProperty("locationName")]
        public string LocationName { get; set; }
        [JsonProperty("list_branch_map")]
        public List<BranchLocationItemModel> ListBranchMap { get; set; }
    }

    public class BranchLocationItemModel
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("branchName")]
        public string Name { get; set; }
        [JsonProperty("branchPhone")]
        public string Phone { get; set; }
        /// <summary>
        /// Coordinates are kept as strings exactly as received and are not parsed into numbers.
        /// </summary>
        [JsonProperty("branchLatitude")]
        public string Latitude { get; set; }
        [JsonProperty("branchLongitude")]
        public string Longitude { get; set; }
        [JsonProperty("branchMap")]
        public string MapUrl { get; set; }
        [JsonProperty("branchAddress")]
        public string Address { get; set; }
        [JsonProperty("locate_id")]
        public string LocateId { get; set; }
    }
}
