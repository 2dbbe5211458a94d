/*
 * Request total for one activity type at a branch and station, serialized under short JSON keys.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.OutfaceModels
{
    public class UserActivitySummary
    {
        [JsonProperty("actType")]
        public UserActivityLogType ActivityType { get; set; }

        [JsonProperty("bId")]
        public int BranchId { get; set; }

        [JsonProperty("bCode")]
        public string BranchCode { get; set; } = string.Empty;

        [JsonProperty("bName")]
        public string BranchName { get; set; } = string.Empty;

        [JsonProperty("staId")]
        public int StationId { get; set; }

        /// <summary>
        /// Unlike the branch code and name, the station code and name have no initializer and start
        /// as null.
        /// </summary>
        [JsonProperty("staCode")]
        public string StationCode { get; set; }

        [JsonProperty("staName")]
        public string StationName { get; set; }

        [JsonProperty("total")]
        public int TotalRequest { get; set; }
    }
}
