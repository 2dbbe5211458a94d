/*
 * Filter for choosing what to export. Most categories are picked by string, some by int id, and
 * control types by name plus static type.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class FindExportModelParam
    {
        public List<string> Services { get; set; }
        public List<string> Stations { get; set; }
        public List<string> ConditionSetups { get; set; }
        public List<int> ExternalActionIds { get; set; }
        public List<int> MainStatuseIds { get; set; }
        public List<string> Sequences { get; set; }
        public List<int> ReportSourceIds { get; set; }
        public List<string> WarningMessageSetups { get; set; }
        public List<string> WarningMessageTemplates { get; set; }
        public List<string> Forms { get; set; }
        public List<FindControlTypeParam> ControlTypes { get; set; }
    }

    public class FindControlTypeParam
    {
        /// <summary>
        /// There is no parameterless constructor, so every instance is created with both a name and
        /// a static control type.
        /// </summary>
        public FindControlTypeParam(string name, StaticControlType type)
        {
            Name = name;
            StaticControlType = type;
        }

        /// <summary>
        /// The short keys "nam" and "typ" are the names used in JSON, not the property names.
        /// </summary>
        [JsonProperty("nam")]
        public string Name { get; set; }

        [JsonProperty("typ")]
        public StaticControlType StaticControlType { get; set; }
    }
}
