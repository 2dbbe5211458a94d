/*
 * Holds the transition detail list, serialized as transDetail and starting as an empty list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class TaskAssigneeStatusTransitionMetaData
    {
        [JsonProperty("transDetail")]
        public List<TaskAssigneeStatusTransitionDetailMetaData> Details { get; set; } = new List<TaskAssigneeStatusTransitionDetailMetaData>();
    }
}
