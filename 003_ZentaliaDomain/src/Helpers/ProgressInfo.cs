/*
 * Compact JSON progress report that serializes under one-letter property names. A negative
 * Progress marks an error, so -1 sets IsError.
 */
using System;
using Newtonsoft.Json;

namespace Zentalia.Domain.Helpers
{
    public class ProgressInfo
    {
        [JsonProperty("p")] public decimal Progress { get; set; }
        [JsonProperty("m")] public string Message { get; set; }
        [JsonProperty("r")] public string RefId { get; set; }
        [JsonProperty("d")] public string Data { get; set; }

        public bool IsError => Progress < 0;
    }
}
