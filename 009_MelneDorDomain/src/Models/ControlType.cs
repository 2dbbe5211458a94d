/*
 * Besides its kind and value type, it carries a default value, a data source with its code, extra
 * data, custom values, grants, a reference mapping and the id of a mapped control type.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A field's input control; MetaData holds the JSON settings of its StaticControlType.
    /// </summary>
    public class ControlType : CopyAbleSetupBaseActiveModel
    {
        public string DataSourceCode { get; set; }
        public string Name { get; set; } = string.Empty;
        public StaticControlType StaticControlType { get; set; }
        /// <summary>
        /// A new control type takes text values until ValueType is set.
        /// </summary>
        public Enums.ValueType ValueType { get; set; } = Enums.ValueType.Text;
        public string MetaData { get; set; } = string.Empty;

        public string DefaultValue { get; set; } = string.Empty;
        public string DataSource { get; set; } = string.Empty;
        public string ExtData { get; set; } = string.Empty;
        public int MappingControlTypeId { get; set; }
        public List<OutfaceModels.ControlTypeCustomValueOuface> ControlTypeCustomValues { get; set; }
        public ReferControlMapping ReferControlMapping { get; set; }
        /// <summary>
        /// DataSourceItems is left out of Newtonsoft JSON, so it is neither sent nor read and stays
        /// null until filled in code.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public List<OutfaceModels.CCDropDownItemModel> DataSourceItems { get; set; }
        public string Description { get; set; }
        public List<ControlTypeGrant> ControlTypeGrants { get; set; }
    }
}
