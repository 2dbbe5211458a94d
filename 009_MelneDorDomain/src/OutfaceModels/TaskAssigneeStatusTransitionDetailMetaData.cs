/*
 * Names a status transition id under "transId", with an IsStrict flag under "strict".
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;

    public class TaskAssigneeStatusTransitionDetailMetaData
    {
        [JsonProperty("transId")]
        public int StatusTransitionId { get; set; }

        [JsonProperty("strict")]
        public bool IsStrict { get; set; }
    }
}
