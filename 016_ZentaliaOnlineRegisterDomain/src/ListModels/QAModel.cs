/*
 * JSON shape for a question-and-answer entry with an id and a creation date. A missing date
 * deserializes to DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class QAModel
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("question")]
        public string Question { get; set; }
        [JsonProperty("answer")]
        public string Answer { get; set; }
        [JsonProperty("create_date")]
        public DateTime CreatedDate { get; set; }
    }
}
