/*
 * Describes a data grid control through its column definitions, its formulas and a second column
 * list named ColumnShortProperties. Each column carries its control type, key, labels, value type
 * and format, a default, and required and read-only flags. It also carries show, audit and
 * main-display flags, a formula name and the columns it depends on. Nested metadata and extra data
 * are held as strings, and custom values as a list.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class DataGridViewMetaData : BaseControlTypeMetaData
    {
        public List<DataGridViewProperty> DataGridViewProperties { get; set; }
        /// <summary>
        /// Starts as an empty list, unlike the two column lists, though JSON holding an explicit
        /// null can still set it to null.
        /// </summary>
        public List<FormulaSetup> Formulars { get; set; } = new List<FormulaSetup>();
        public List<DataGridViewProperty> ColumnShortProperties { get; set; }
    }

    public class DataGridViewProperty
    {
        public int ControlTypeId { get; set; }
        public StaticControlType StaticControlType { get; set; }
        public string KeyName { get; set; }
        public string DisplayLabel { get; set; }
        public string TotalDisplayLabel { get; set; }
        public string Value { get; set; }
        public ValueType ValueType { get; set; } = ValueType.Text;
        public DataGridViewColumnFormat Format { get; set; } = DataGridViewColumnFormat.None;
        public string DefaultValue { get; set; }
        public bool Require { get; set; }
        public bool ReadOnly { get; set; }
        public string AutoValueKeyName { get; set; } = "";
        public string ReferenceKeyName { get; set; }
        public SpecialDataGridViewColumn SpecialDataGridViewColumn { get; set; } = SpecialDataGridViewColumn.None;
        public bool Multiline { get; set; }
        public bool Show { get; set; } = true;
        public bool SaveAuditTrail { get; set; } = true;
        public bool MainDisplay { get; set; } = false;

        public string FormulaName { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore drops each of these three members from the written JSON when it
        /// is null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ControlTypeMetaData { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ControlTypeExtraData { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ControlTypeCustomValueOuface> CustomValues { get; set; }

        public List<string> DependOnColumns { get; set; } = new List<string>();
        /// <summary>
        /// Hidden is the inverse of Show and is computed, so it is never serialized.
        /// </summary>
        [JsonIgnore] public bool Hidden => !Show;
        public string DefaultSort { get; set; }
    }

}
