/*
 * Result of saving a request's status-transition data: the saved payload of type T, plus field
 * configs and next transitions held in dictionaries keyed by int. Both dictionaries start empty,
 * so they serialize as empty objects when nothing is added. MobileStatusTransition is one
 * transition entry with its type and full and short action names.
 */
using MelneDor.Domain.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// T is limited to reference types, so Result may be null.
    /// </summary>
    public class ReqeustStatusTransitionSavedDataResult<T> where T : class
    {
        public T Result { get; set; }

        [JsonProperty("nextTransFieldConfigs")]
        public Dictionary<int, List<MobileFieldConfig>> NextTransitionFieldConfigs { get; set; } = new Dictionary<int, List<MobileFieldConfig>>();

        [JsonProperty("nextTransByTransId")]
        public Dictionary<int, List<MobileStatusTransition>> NextTransitionsByTransitionId { get; set; } = new Dictionary<int, List<MobileStatusTransition>>();
    }

    public class MobileStatusTransition
    {
        [JsonProperty("sttId")]
        public int StatusTransitionId { get; set; }

        [JsonProperty("type")]
        public StatusTransitionType Type { get; set; }

        [JsonProperty("act")]
        public string ActionName { get; set; } = string.Empty;

        [JsonProperty("actShort")]
        public string ActionNameShort { get; set; } = string.Empty;
    }
}
