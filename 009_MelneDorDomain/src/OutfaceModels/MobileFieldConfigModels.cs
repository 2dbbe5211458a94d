/*
 * Per-field layout and behaviour settings for mobile forms, serialized by Json.NET under short
 * keys. BaseMobileFieldConfig holds what every field has: key, label, flags and control and value
 * types. MobileFieldConfig adds ordering and one property block per kind of control.
 * GridViewProperties itself extends the base, so each grid column is configured like a field.
 * RequestTransitionInquiryOutface lets an inquiry ask for these configs.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class RequestTransitionInquiryOutface : RequestInquiryOutface
    {
        /// <summary>
        /// Defaults to false, so field configs are left out unless the caller sets the flag.
        /// </summary>
        public bool IncludeFieldConfigs { get; set; } = false;
    }

    public class BaseMobileFieldConfig
    {
        [JsonProperty("kName")]
        public string KeyName { get; set; } = string.Empty;

        [JsonProperty("rquire")]
        public bool Require { get; set; }

        [JsonProperty("rOnly")]
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Holds another field's key name and defaults to empty, so no reference is set unless one
        /// is given.
        /// </summary>
        [JsonProperty("refName")]
        public string ReferenceKeyName { get; set; } = string.Empty;

        [JsonProperty("visible")]
        public bool Visible { get; set; }

        [JsonProperty("lbl")]
        public string Label { get; set; } = string.Empty;

        [JsonProperty("ctId")]
        public int ControlTypeId { get; set; }

        /// <summary>
        /// When the JSON omits "ctStatic", the initializer value TextBox stays, so an unset field
        /// is treated as a text box.
        /// </summary>
        [JsonProperty("ctStatic")]
        public StaticControlType StaticControlType { get; set; } = StaticControlType.TextBox;

        /// <summary>
        /// Likewise, a missing "vt" leaves the value type as Text.
        /// </summary>
        [JsonProperty("vt")]
        public ValueType ValueType { get; set; } = ValueType.Text;
    }

    public class MobileFieldConfig : BaseMobileFieldConfig
    {
        [JsonProperty("order")]
        public int Order { get; set; }

        [JsonProperty("tOrder")]
        public int TabOrder { get; set; }

        /// <summary>
        /// The single property blocks start as null and are present only when set, while the grid
        /// column list starts empty.
        /// </summary>
        [JsonProperty("txtProps")]
        public TextBoxProperties TextBoxProperties { get; set; }

        [JsonProperty("dtPickerProps")]
        public DateTimePickerProperties DateTimePickerProperties { get; set; }

        [JsonProperty("cboProps")]
        public ComboBoxProperties ComboBoxProperties { get; set; }

        [JsonProperty("usrStProps")]
        public UserStationProperties UserStationProperties { get; set; }

        /// <summary>
        /// Each entry is a column config that inherits the base field settings.
        /// </summary>
        [JsonProperty("gridProps")]
        public List<GridViewProperties> GridViewProperties { get; set; } = new List<GridViewProperties>();
    }

    public class UserStationProperties
    {
        [JsonProperty("stIds")]
        public List<int> StationIds { get; set; }
    }

    public class ComboBoxProperties
    {
        [JsonProperty("canAdd")]
        public bool CanInputValue { get; set; }
    }

    /// <summary>
    /// Uses the same "cboProps" key as MobileFieldConfig, so combo box settings read alike at field
    /// and column level.
    /// </summary>
    public class GridViewProperties : BaseMobileFieldConfig
    {
        [JsonProperty("specialCol")]
        public SpecialDataGridViewColumn SpecialColumn { get; set; } = SpecialDataGridViewColumn.None;

        [JsonProperty("atValue")]
        public string AutoValue { get; set; } = string.Empty;

        [JsonProperty("cboProps")]
        public ComboBoxProperties ComboBoxProperties { get; set; }
    }

    public class TextBoxProperties
    {
        [JsonProperty("totalLines")]
        public int TotalLines { get; set; }
    }

    public class DateTimePickerProperties
    {
        /// <summary>
        /// Defaults to false, so a date picker shows the date only unless the flag is set.
        /// </summary>
        [JsonProperty("includeTime")]
        public bool IncludeTime { get; set; } = false;
    }
}
