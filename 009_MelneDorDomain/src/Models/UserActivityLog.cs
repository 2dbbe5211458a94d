using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using System;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The user activity logs
    /// </summary>
    public class UserActivityLog : LongBaseModel
    {
        /// <summary>
        /// Gets or sets the user identifier
        /// </summary>
        [JsonProperty("uId")]
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the datetime
        /// </summary>
        [JsonProperty("date")]
        public DateTime DateTime { get; set; } = DateTime.Now;

        /// <summary>
        /// Gets or sets the type
        /// </summary>
        [JsonProperty("type")]
        public UserActivityLogType Type { get; set; }

        /// <summary>
        /// Gets or sets the note
        /// </summary>
        [JsonProperty("note")]
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        [JsonProperty("desc")]
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the longitude
        /// </summary>
        [JsonProperty("long")]
        public decimal Longitude { get; set; }

        /// <summary>
        /// Gets or sets the lattitute
        /// </summary>
        [JsonProperty("latt")]
        public decimal Lattitude { get; set; }

        /// <summary>
        /// Gets the .ctor the user activity log
        /// </summary>
        public UserActivityLog()
        {
        }

        /// <summary>
        /// Gets the .ctor the user activity log
        /// </summary>
        public UserActivityLog(decimal lattitude, decimal longitutde)
        {
            // The latitude is the first argument and the longitude the second, the reverse of the
            // order the properties are declared in.
            this.Lattitude = lattitude;
            this.Longitude = longitutde;
        }

        /// <summary>
        /// Gets or sets the log ref identifier
        /// </summary>
        [JsonProperty("refId")]
        public long RefId { get; set; }

        /// <summary>
        /// Gets or sets the total request
        /// </summary>
        [JsonProperty("totalR")]
        public int TotalRequest { get; set; }
    }
}
