using Newtonsoft.Json;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The request change branch detail
    /// </summary>
    public class RequestChangeBranchDetail : LongBaseModel
    {
        /// <summary>
        /// Gets or sets the parent id
        /// </summary>
        [JsonProperty("pId")]
        public long ParentId { get; set; }

        /// <summary>
        /// Gets or sets the ref identifier
        /// </summary>
        [JsonProperty("refId")]
        public long RefId { get; set; }

        /// <summary>
        /// Gets or sets the type
        /// </summary>
        [JsonProperty("t")]
        public RequestChangeBranchDetailType Type { get; set; }

        /// <summary>
        /// Gets or sets the station identifier
        /// </summary>
        [JsonProperty("statnId")]
        public int StationId { get; set; }

        /// <summary>
        /// Gets or sets the service status identifier
        /// </summary>
        [JsonProperty("statId")]
        public int ServiceStatusId { get; set; }

        /// <summary>
        /// Gets or sets the status transition identifier
        /// </summary>
        [JsonProperty("transId")]
        public int StatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the old no
        /// </summary>
        [JsonProperty("oNo")]
        public string OldNo { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the new no
        /// </summary>
        [JsonProperty("nNo")]
        public string NewNo { get; set; } = string.Empty;

        /// <summary>
        /// Gets the .ctor the request change branch detail
        /// </summary>
        public RequestChangeBranchDetail()
        {
        }
    }
}
